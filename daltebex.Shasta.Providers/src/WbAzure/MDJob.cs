/*
 * Defines a table-storage row that tracks one job, also exposed as a data contract under a fixed
 * namespace so DataContractSerializer can serialize the marked properties. The constructor stages
 * the job, stamps its start in UTC, sets the end to DateTime.MinValue, and sets the string fields
 * to empty rather than null.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;
using daltebex.Shasta.Framework;
using daltebex.Shasta.Framework.Scrappy;
using System.Runtime.Serialization;

namespace daltebex.Shasta.Providers.WbAzure
{
	[DataContractAttribute(Namespace="http://www.daltebex.com/Framework/2011")]
	public class MDJob : TableServiceEntity, IMDJobEntity 
	{
		[DataMemberAttribute]
		public Guid JobID{ get; set; }
		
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

		public MDJob()
		{
			this.PartitionKey = "WBMDJob";
			RowKey = Guid.NewGuid().ToString();
			JobStatus = Framework.JobStatus.Staged.ToString();
			JobStartUTC = DateTime.UtcNow;
			// JobEndUTC starts at MinValue, so any real end time compares later than that of a job
			// that has not been given one.
			JobEndUTC = DateTime.MinValue;
			// Empty strings instead of null let callers concatenate or compare these fields
			// without null checks.
			DatabaseName = string.Empty;
			UserHostAddress = string.Empty;
			CRMID = string.Empty;
			OriginalMDSetFileName = string.Empty;
			ResultURL = string.Empty;
			MDMOutputBlobPath = string.Empty;
		}
	}
}
