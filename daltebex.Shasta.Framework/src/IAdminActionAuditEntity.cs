/*
 * Shape of an admin action audit record, extending IStorageEntity; the action itself is plain
 * text.
 */
using System;

namespace daltebex.Shasta.Framework
{
   public interface IAdminActionAuditEntity : IStorageEntity
   {
      long RequestorID { get; set; }
      string Action { get; set; }
      DateTime ActionDate { get; set; }
      string ActionPerson { get; set; }
      string Description { get; set; }
   }
}
