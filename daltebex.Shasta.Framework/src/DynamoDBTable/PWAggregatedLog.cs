/*
 * Maps aggregated log entries, one per Code value since Code is the only table key. It carries two
 * enums whose Description attributes give readable text for environment and issue codes. The
 * constructor sets both timestamps to the same UTC instant, RequestCount to 1 and IsActive to
 * true. DateTimeCreated is also the range key of a global secondary index named DateTimeCreated.
 */
using System;
using System.ComponentModel;

using Amazon.DynamoDBv2.DataModel;


namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("PWAggregatedLog")]             //  This is the table name in AWS
    public class PWAggregatedLog : DynamoDBEntity
    {
        /// <summary>
        /// Single-letter codes; the Description text, readable through System.ComponentModel,
        /// carries their meaning.
        /// </summary>
        public enum EnvCode
        {
            [Description("Production")]
            P,

            [Description("Developer environment")]
            D,

            [Description("Sandbox")]
            S
        }

        public enum IssueCode
        {
            [Description("Account is not active")]
            ANA,

            [Description("Attempt to update the location")]
            AUL,    

            [Description("CompanyID or CompanyLocID are one or both invalid")]
            CLI,

            [Description("CompanyID is not Active")]
            CNA,    

            [Description("CompanyLocID is not Active or not Provisioned")]
            CNP,

            [Description("Log stored in database")]
            LSD,

            [Description("Warning")]
            Warn,

            [Description("Main page initialization failed")]
            MPIF,

            [Description("Frame portal_main does not exist")]
            Frame,

            [Description("P1 error on Statement Page")]
            POErr,

            [Description("Object reference is NULL")]
            ObjRef
        }


        public PWAggregatedLog()
        {
            // The chained assignment reads UtcNow once, so DateTimeCreated and DateTimeLastUsed
            // start exactly equal.
            DateTimeCreated = DateTimeLastUsed = DateTime.UtcNow;
            RequestCount = 1;
            IsActive = true;
        }

        /// <summary>
        /// With no range key, saving an entry whose Code already exists writes to that same item
        /// rather than adding a new one.
        /// </summary>
        [DynamoDBHashKey("Code")]                       //  This is a property name on PWAggregatedLog
        public string Code { get; set; }

		[DynamoDBProperty("DateTimeCreated")]
        [DynamoDBGlobalSecondaryIndexRangeKey("DateTimeCreated")]
        public DateTime DateTimeCreated { get; set; }

        public DateTime DateTimeLastUsed { get; set; }
        public long CompanyLocID { get; set; }

        public long CompanyID { get; set; }
        public int  RequestCount { get; set; }
        public string MachineName { get; set; }
        public string IP { get; set; }
        public string LoggerName { get; set; }
        public string StackTrace { get; set; }
        public string InnerMessage { get; set; }
        public string Message { get; set; }
        public bool IsActive { get; set; }
   }

}
