/*
 * Holds one action audit record as plain data. The constructor puts every instance in the fixed
 * partition "WBActionAuditLog" and gives it a fresh GUID row key, so all rows of this type share
 * one partition.
 */
using System;
using daltebex.Shasta.Framework;


namespace daltebex.Shasta.Providers.TorroLio
{
    public class ActionAuditLog : IActionAuditLogEntity
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        public string RowKey { get; set; }
        public string PartitionKey { get; set; }

        #endregion

        public ActionAuditLog()
        {
            PartitionKey = "WBActionAuditLog";
            RowKey = System.Guid.NewGuid().ToString();
            // Framework must qualify the enum here because the string property of the same name
            // hides the type inside this class. A new record's type text is the enum name "None"
            // until a caller sets it.
            ActionAuditType = Framework.ActionAuditType.None.ToString();
        }

        #region IActionAuditLogEntity Members

        public long RequestorID { get; set; }
        public string ActionAuditType { get; set; }
        public DateTime DateTimeCreatedUTC { get; set; }
        public string AuditComment { get; set; }

        #endregion

    }
}
