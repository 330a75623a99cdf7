/*
 * Declares a stored release note: the product, version and sub-version it covers, title and
 * summary, target roles, and flags for publishing, email delivery, user-guide notes and mandatory
 * releases. The note body is not a property; NoteBlobPath holds a path to it.
 */
using System;
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IReleaseNote : IStorageEntity
  {
    int UserID { get; set; }
    string Product { get; set; }
    string Title { get; set; }
    string Summary { get; set; }
    string NoteBlobPath { get; set; }
    bool Published { get; set; }
    bool SendEmail { get; set; }
    bool EmailSent { get; set; }
    bool Active { get; set; }
    string Version { get; set; }
    string SubVersion { get; set; }
    string TargetRoles { get; set; }
    string FragmentUrl { get; set; }
    DateTime DateTimeCreated { get; set; }
    DateTime DateTimeRelease { get; set; }
    /// <summary>
    /// All three dates are non-nullable, so an unsent note still holds some DateTimeSent value.
    /// EmailSent, not this date, is the field that records sending.
    /// </summary>
    DateTime DateTimeSent { get; set; }
    bool IsUserGuideNote { get; set; }
    bool IsMandatoryRelease { get; set; }


  }
}
