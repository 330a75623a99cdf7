/*
 * Declares a stored record of a requestor reading a notice within an application. DateTimeRead is
 * non-nullable, so every entry carries a read time.
 */
using System;
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IRequestorNoticeEntry : IStorageEntity
  {
    string NoticeID {  get;  set;  }
    long RequestorID { get; set; }
    string Application { get; set; }
    DateTime DateTimeRead { get; set; }
  }
}
