/*
 * Shape of an action audit log record, extending IStorageEntity; the audit type is a string.
 */
namespace daltebex.Shasta.Framework
{
   public interface IActionAuditLogEntity : IStorageEntity
   {
      long RequestorID { get; set; }
      string ActionAuditType { get; set; }
        System.DateTime DateTimeCreatedUTC { get; set; }
      string AuditComment { get; set; }
   }
}
