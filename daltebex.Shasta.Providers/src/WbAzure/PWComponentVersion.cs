/*
 * Defines a table-storage row and data contract with the same job fields and constructor defaults
 * as MDJob, plus three published version strings. The constructor stages the job, stamps its start
 * in UTC, sets the end to DateTime.MinValue and sets the job's string fields to empty. The three
 * version strings get no default and stay null until set.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;
using System.Runtime.Serialization;

namespace daltebex.Shasta.Providers.WbAzure
{
    [DataContractAttribute(Namespace = "http://www.daltebex.com/Framework/2011")]
    public class PWComponentVersion : TableServiceEntity, IPWComponentVersion
    {
        [DataMemberAttribute]
        public Guid JobID { get; set; }

        [DataMemberAttribute]
        public string JobStatus { get; set; }

        [DataMemberAttribute]
        public Guid UserID { get; set; }

        [DataMemberAttribute]
        public long RequestorID { get; set; }

        [DataMemberAttribute]
        public string CRMID { get; set; }

        [DataMemberAttribute]
        public string MDMgrOperation { get; set; }

        [DataMemberAttribute]
        public long MDFileSize { get; set; }

        [DataMemberAttribute]
        public DateTime JobStartUTC { get; set; }

        [DataMemberAttribute]
        public DateTime JobEndUTC { get; set; }

        [DataMemberAttribute]
        public string DatabaseName { get; set; }

        [DataMemberAttribute]
        public string UserHostAddress { get; set; }

        [DataMemberAttribute]
        public string OriginalMDSetFileName { get; set; }

        [DataMemberAttribute]
        public string ResultURL { get; set; }

        [DataMemberAttribute]
        public string MDMOutputBlobPath { get; set; }

        [DataMemberAttribute]
        public string PublishedSubPIVersion { get; set; }

        [DataMemberAttribute]
        public string PublishedCDVersion { get; set; }

        [DataMemberAttribute]
        public string PublishedTransVersion { get; set; }

        public PWComponentVersion()
        {
            // This is the same partition key MDJob uses. If both types are stored in one table, a
            // query on this partition alone returns rows of both kinds, told apart only by their
            // GUID row keys and properties.
            this.PartitionKey = "WBMDJob";
            RowKey = Guid.NewGuid().ToString();
            JobStatus = Framework.JobStatus.Staged.ToString();
            JobStartUTC = DateTime.UtcNow;
            // As in MDJob, a MinValue end time compares earlier than any real end time a caller
            // later sets.
            JobEndUTC = DateTime.MinValue;
            DatabaseName = string.Empty;
            UserHostAddress = string.Empty;
            CRMID = string.Empty;
            OriginalMDSetFileName = string.Empty;
            ResultURL = string.Empty;
            MDMOutputBlobPath = string.Empty;
        }
    }
}
