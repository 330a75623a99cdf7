/*
 * Tracks one job run: who asked for it, the operation, the file size, the start and end times, and
 * where the results went. The constructor places each job in the "WBMDJob" partition with a random
 * row key, marks it pending, stamps the start time and fills most text fields with empty strings.
 * Every property, keys included, is a data member, so the whole record travels through the data
 * contract serializer.
 */
using System;
using daltebex.Shasta.Framework;
using System.Runtime.Serialization;

namespace daltebex.Shasta.Providers.TorroLio
{
    [DataContract(Namespace = "http://www.daltebex.com/Framework/2011")]
    public class MDJob : IMDJobEntity
    {
        #region Entity Framework Instrumentation

        [System.ComponentModel.DataAnnotations.Key]
        [DataMember]
        public string RowKey { get; set; }
        [DataMember]
        public string PartitionKey { get; set; }

        #endregion

        public MDJob()
        {
            PartitionKey = "WBMDJob";
            RowKey = System.Guid.NewGuid().ToString();
            // Framework must qualify the enum because the JobStatus string property hides the type
            // name inside this class.
            JobStatus = Framework.JobStatus.Pending.ToString();
            JobStartUTC=DateTime.UtcNow;
            // JobEndUTC begins at DateTime.MinValue, while JobStartUTC takes the construction time
            // in UTC.
            JobEndUTC= DateTime.MinValue;
            // The empty strings keep these fields non-null. MDMgrOperation is not in this list and
            // starts null.
            DatabaseName = String.Empty;
            UserHostAddress = String.Empty;
            CRMID = String.Empty;
            OriginalMDSetFileName = String.Empty;
            ResultURL = String.Empty;
            MDMOutputBlobPath = String.Empty;
        }

        #region IMDJobEntity Members

        [DataMember]
        public Guid JobID { get; set; }
        [DataMember]
        public string JobStatus { get; set; }
        [DataMember]
        public Guid UserID { get; set; }
        [DataMember]
        public long RequestorID { get; set; }
        [DataMember]
        public string CRMID { get; set; }
        [DataMember]
        public string MDMgrOperation { get; set; }
        [DataMember]
        public Int64 MDFileSize { get; set; }
        [DataMember]
        public DateTime JobStartUTC { get; set; }
        [DataMember]
        public DateTime JobEndUTC { get; set; }
        [DataMember]
        public string DatabaseName { get; set; }
        [DataMember]
        public string UserHostAddress { get; set; }
        [DataMember]
        public string OriginalMDSetFileName { get; set; }
        [DataMember]
        public string ResultURL { get; set; }
        [DataMember]
        public string MDMOutputBlobPath { get; set; }

        #endregion
    }
}
