using System;

namespace daltebex.DABOEF.TMS
{
    /// <summary>
    /// manager class to interface with tms data
    /// </summary>
    public partial class Manager
    {
        #region IPS v3 Request/Response Types (set all, deletes, errors, ClaSysID)

        /// <summary>
        /// exposes the request to set the process status of all rows of one entity
        /// </summary>
        public class TMSSetStatusAllRequestType
        {
            /// <summary>
            /// exposes the id of the entity whose rows are set
            /// </summary>
            public int EntityID { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetStatusAllRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSSetStatusAllRequestType(int entityID, int processStatus)
            {
                this.EntityID = entityID;
                this.ProcessStatus = processStatus;
            }
        }

        /// <summary>
        /// exposes the response of a set-status-all request
        /// </summary>
        public class TMSSetStatusAllResponseType
        {
            /// <summary>
            /// exposes the id of the entity whose rows were set
            /// </summary>
            public int EntityID { get; set; }

            /// <summary>
            /// exposes the process status as int
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes true when the update ran
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes the error text when Result is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetStatusAllResponseType()
            {
            }
        }

        /// <summary>
        /// exposes the request to delete one TMS header
        /// </summary>
        public class TMSHDeleteRequestType
        {
            /// <summary>
            /// exposes the unique TMS Header Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSHDeleteRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSHDeleteRequestType(int tmsHID)
            {
                this.TMSHID = tmsHID;
            }
        }

        /// <summary>
        /// exposes the response of a TMS header delete
        /// </summary>
        public class TMSHDeleteResponseType
        {
            /// <summary>
            /// exposes the unique TMS Header Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes true when the delete ran
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes the error text when Result is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSHDeleteResponseType()
            {
            }
        }

        /// <summary>
        /// exposes the request to delete one TMS job with its trays and container jobs
        /// </summary>
        public class TMSJobDeleteRequestType
        {
            /// <summary>
            /// exposes the unique tms job id
            /// </summary>
            public int TMSJOBID { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSJobDeleteRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSJobDeleteRequestType(int tmsJOBID)
            {
                this.TMSJOBID = tmsJOBID;
            }
        }

        /// <summary>
        /// exposes the response of a TMS job delete
        /// </summary>
        public class TMSJobDeleteResponseType
        {
            /// <summary>
            /// exposes the unique tms job id
            /// </summary>
            public int TMSJOBID { get; set; }

            /// <summary>
            /// exposes true when the deletes ran
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes the error text when Result is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSJobDeleteResponseType()
            {
            }
        }

        /// <summary>
        /// exposes the request for the TMSError rows of one TMS header
        /// </summary>
        public class TMSHErrorsRequestType
        {
            /// <summary>
            /// exposes the unique TMS Header Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSHErrorsRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSHErrorsRequestType(int tmsHID)
            {
                this.TMSHID = tmsHID;
            }
        }

        /// <summary>
        /// exposes the one TMSError row of a TMS header
        /// </summary>
        public class TMSHErrorsResponseType
        {
            /// <summary>
            /// exposes the unique TMS error id
            /// </summary>
            public int TMSErrorID { get; set; }

            /// <summary>
            /// exposes the unique TMS Header Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the error number
            /// </summary>
            public int ErrorNumber { get; set; }

            /// <summary>
            /// exposes the error description
            /// </summary>
            public string ErrorDescription { get; set; }

            /// <summary>
            /// exposes when the error was added
            /// </summary>
            public DateTime? DateTimeAdded { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSHErrorsResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSHErrorsResponseType(int tmsErrorID, int tmsHID, int errorNumber, string errorDescription, DateTime? dateTimeAdded)
            {
                this.TMSErrorID = tmsErrorID;
                this.TMSHID = tmsHID;
                this.ErrorNumber = errorNumber;
                this.ErrorDescription = errorDescription;
                this.DateTimeAdded = dateTimeAdded;
            }
        }

        /// <summary>
        /// exposes the request for the TMSJob rows of one ClaSysID
        /// </summary>
        public class TMSClaSysIDTMSJobRequestType
        {
            /// <summary>
            /// exposes the clasysid
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSJobRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSClaSysIDTMSJobRequestType(int claSysID)
            {
                this.ClaSysID = claSysID;
            }
        }

        /// <summary>
        /// exposes the one TMSJob row of a ClaSysID
        /// </summary>
        public class TMSClaSysIDTMSJobResponseType
        {
            /// <summary>
            /// exposes the clasysid
            /// </summary>
            public int ClaSysID { get; set; }

            /// <summary>
            /// exposes the unique TMS Header Id
            /// </summary>
            public int TMSHID { get; set; }

            /// <summary>
            /// exposes the unique tms job id
            /// </summary>
            public int TMSJobID { get; set; }

            /// <summary>
            /// exposes whether the job is co-palletized
            /// </summary>
            public byte IsCoPal { get; set; }

            /// <summary>
            /// exposes the process status as int (see ProcessStatus)
            /// </summary>
            public int ProcessStatus { get; set; }

            /// <summary>
            /// exposes when the process status was set
            /// </summary>
            public DateTime? DateTimeProcessStatus { get; set; }

            /// <summary>
            /// exposes the P1 Release Log Id
            /// </summary>
            public int P1ReleaseLogSysID { get; set; }

            /// <summary>
            /// exposes the mailing id
            /// </summary>
            public string MailingID { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSClaSysIDTMSJobResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSClaSysIDTMSJobResponseType(int claSysID, int tmsHID, int tmsJobID, byte isCoPal, int processStatus, DateTime? dateTimeProcessStatus, int p1ReleaseLogSysID, string mailingID)
            {
                this.ClaSysID = claSysID;
                this.TMSHID = tmsHID;
                this.TMSJobID = tmsJobID;
                this.IsCoPal = isCoPal;
                this.ProcessStatus = processStatus;
                this.DateTimeProcessStatus = dateTimeProcessStatus;
                this.P1ReleaseLogSysID = p1ReleaseLogSysID;
                this.MailingID = mailingID;
            }
        }

        /// <summary>
        /// exposes the request to move all TMS jobs of one ClaSysID to another
        /// </summary>
        public class TMSSetClaSysIDAllTMSJobRequestType
        {
            /// <summary>
            /// exposes the clasysid the jobs have now
            /// </summary>
            public int ClaSysIDOld { get; set; }

            /// <summary>
            /// exposes the clasysid the jobs get
            /// </summary>
            public int ClaSysIDNew { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetClaSysIDAllTMSJobRequestType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSSetClaSysIDAllTMSJobRequestType(int claSysIDOld, int claSysIDNew)
            {
                this.ClaSysIDOld = claSysIDOld;
                this.ClaSysIDNew = claSysIDNew;
            }
        }

        /// <summary>
        /// exposes the response of a ClaSysID move
        /// </summary>
        public class TMSSetClaSysIDAllTMSJobResponseType
        {
            /// <summary>
            /// exposes the old clasysid
            /// </summary>
            public int ClaSysIDOld { get; set; }

            /// <summary>
            /// exposes the new clasysid
            /// </summary>
            public int ClaSysIDNew { get; set; }

            /// <summary>
            /// exposes true when all updates ran
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes the error text when Result is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSSetClaSysIDAllTMSJobResponseType()
            {
            }
        }

        /// <summary>
        /// exposes the response for one job of a P1 release log id update
        /// </summary>
        public class TMSUpdateJobP1ReleaseLogSysIDResponseType
        {
            /// <summary>
            /// exposes the unique tms job id
            /// </summary>
            public int TMSJOBID { get; set; }

            /// <summary>
            /// exposes the P1 Release Log Id
            /// </summary>
            public int P1ReleaseLogSysID { get; set; }

            /// <summary>
            /// exposes true when the job was updated
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// exposes the error text when Result is false
            /// </summary>
            public string ErrorText { get; set; }

            /// <summary>
            /// default ctor
            /// </summary>
            public TMSUpdateJobP1ReleaseLogSysIDResponseType()
            {
            }

            /// <summary>
            /// full ctor
            /// </summary>
            public TMSUpdateJobP1ReleaseLogSysIDResponseType(int tmsJOBID, int p1ReleaseLogSysID, bool result, string errorText)
            {
                this.TMSJOBID = tmsJOBID;
                this.P1ReleaseLogSysID = p1ReleaseLogSysID;
                this.Result = result;
                this.ErrorText = errorText;
            }
        }
        #endregion
    }
}
