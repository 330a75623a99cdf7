/*
 * Declares the stored record of a pending registration. It holds user and requestor ids, names, a
 * registration key and type, contact phones and email, and a status, with separate email and phone
 * confirmation flags.
 */
using System;
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IRegConfirmEntity : IStorageEntity
  {
    Guid UserID { get; set; }
    long RequestorID { get; set; }
    string NameFirst { get; set; }
    string NameLast { get; set; }
    string UserName { get; set; }
    string SessionKey { get; set; }
    Guid RegistrationKey { get; set; }
    DateTime DateTimeAdded { get; set; }
    /// <summary>
    /// RegData, Roles, ActionSets and JsonData are single strings, so any list or structured
    /// content in them has to be encoded and parsed by callers.
    /// </summary>
    string RegData { get; set; }
    string RegistsrationType { get; set; }
    string RegSubType { get; set; }
    string ApplicationName { get; set; }
    string Roles { get; set; }
    string ActionSets { get; set; }
    string EMailRegistration { get; set; }
    string ConfirmationCode { get; set; }
    string MobilPhone { get; set; }
    string WorkPhone { get; set; }
    bool UseMobilePhoneForConfirmation { get; set; }
    bool UsingMDSMEDM10X { get; set; }
    /// <summary>
    /// EmailConfirmed and PhoneConfirmed are independent flags, so a record can have either, both
    /// or neither set.
    /// </summary>
    bool EmailConfirmed { get; set; }
    bool PhoneConfirmed { get; set; }
    long OrganizationID { get; set; }
    string Status { get; set; }
    string JsonData { get; set; }
  }
}
