/*
 * Declares a stored statistics event: requestor, mailer and company by id and by name, the
 * machine, IP address and source name and version that reported it, start, end and creation times,
 * and a message.
 */
using System;
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IStatsEntry : IStorageEntity
  {
    long RequestorID {  get;  set;  }
    long MailerID { get; set; }
    long CompanyID { get; set; }
    string NameRequestor { get; set; }
    string NameMailer { get; set; }
    string NameCompany { get; set; }
    string MachineName { get; set; }
    string Message { get; set; }
    DateTime DateTimeStart { get; set; }
    DateTime DateTimeEnd { get; set; }
    DateTime DateTimeCreated { get; set; }
    string SourceName { get; set; }
    string SourceVersion { get; set; }
    string IPAddress { get; set; }
    string StatType { get; set; }
    /// <summary>
    /// StatType and StatValue are both strings, so a numeric statistic must be formatted as text on
    /// write and parsed on read.
    /// </summary>
    string StatValue {  get;  set;  }
  };
}
