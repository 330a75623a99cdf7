/*
 * Maps one statistics row of the wbDBModel conceptual model onto an Entity Framework EntityObject.
 * The row holds a config number, four version strings, send and login status, job and receipt
 * counters, timestamps, a site number and a concurrency byte array. Each setter brackets its store
 * with ReportPropertyChanging and ReportPropertyChanged, so the object context tracks the edit and
 * listeners see it. Unlike the stage entity, it declares no relationships: ConfigID and SiteID are
 * plain numbers, and nothing here loads or checks rows they may refer to. CreateMDSMStatistic
 * fills all 22 non-nullable properties and leaves the 8 nullable ones null.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Marked Serializable and as a reference-preserving data contract. Every property carries
    /// DataMember, so all 30 columns travel with the object when it is serialized that way.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMStatistic")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MDSMStatistic : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MDSMStatisticsID
        {
            get
            {
                return _MDSMStatisticsID;
            }
            set
            {
                // As with the stage key, the value is only written when it differs.
                // CreateMDSMStatistic(0, ...) on a new instance therefore leaves the key at 0 and
                // reports nothing.
                if (_MDSMStatisticsID != value)
                {
                    ReportPropertyChanging("MDSMStatisticsID");
                    _MDSMStatisticsID = StructuralObject.SetValidValue(value, "MDSMStatisticsID");
                    ReportPropertyChanged("MDSMStatisticsID");
                }
            }
        }
        private global::System.Int64 _MDSMStatisticsID;
    
        /// <summary>
        /// Non-nullable Int64 with no navigation property behind it. Any link to another row lives
        /// only in this number, which is 0 until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ConfigID
        {
            get
            {
                return _ConfigID;
            }
            set
            {
                ReportPropertyChanging("ConfigID");
                // Every non-key setter follows this same three-step pattern with no equality
                // check, so assigning the current value again still raises both notifications.
                _ConfigID = StructuralObject.SetValidValue(value, "ConfigID");
                ReportPropertyChanged("ConfigID");
            }
        }
        private global::System.Int64 _ConfigID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SchedulerLocalVersion
        {
            get
            {
                return _SchedulerLocalVersion;
            }
            set
            {
                ReportPropertyChanging("SchedulerLocalVersion");
                // Passing false marks the string as non-nullable, so assigning null fails the
                // library's check instead of being stored.
                _SchedulerLocalVersion = StructuralObject.SetValidValue(value, false, "SchedulerLocalVersion");
                ReportPropertyChanged("SchedulerLocalVersion");
            }
        }
        private global::System.String _SchedulerLocalVersion;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SchedulerReleaseVersion
        {
            get
            {
                return _SchedulerReleaseVersion;
            }
            set
            {
                ReportPropertyChanging("SchedulerReleaseVersion");
                // Follows the same non-null rule as SchedulerLocalVersion. No length or format
                // check happens in this setter, so any non-null text is stored as given.
                _SchedulerReleaseVersion = StructuralObject.SetValidValue(value, false, "SchedulerReleaseVersion");
                ReportPropertyChanged("SchedulerReleaseVersion");
            }
        }
        private global::System.String _SchedulerReleaseVersion;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DABOEFVersion
        {
            get
            {
                return _DABOEFVersion;
            }
            set
            {
                ReportPropertyChanging("DABOEFVersion");
                // Also non-nullable, and it is independent of the other version strings. Nothing
                // compares the strings or derives one from another.
                _DABOEFVersion = StructuralObject.SetValidValue(value, false, "DABOEFVersion");
                ReportPropertyChanged("DABOEFVersion");
            }
        }
        private global::System.String _DABOEFVersion;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MDSMVersion
        {
            get
            {
                return _MDSMVersion;
            }
            set
            {
                ReportPropertyChanging("MDSMVersion");
                _MDSMVersion = StructuralObject.SetValidValue(value, false, "MDSMVersion");
                ReportPropertyChanged("MDSMVersion");
            }
        }
        private global::System.String _MDSMVersion;
    
        /// <summary>
        /// Nullable, so it reads null until assigned, and the factory never sets it. Nothing here
        /// ties it to NeedSend; each is written on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SentDateTime
        {
            get
            {
                return _SentDateTime;
            }
            set
            {
                ReportPropertyChanging("SentDateTime");
                _SentDateTime = StructuralObject.SetValidValue(value, "SentDateTime");
                ReportPropertyChanged("SentDateTime");
            }
        }
        private Nullable<global::System.DateTime> _SentDateTime;
    
        /// <summary>
        /// Non-nullable Boolean, false on a fresh instance before the factory or a caller assigns
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NeedSend
        {
            get
            {
                return _NeedSend;
            }
            set
            {
                ReportPropertyChanging("NeedSend");
                _NeedSend = StructuralObject.SetValidValue(value, "NeedSend");
                ReportPropertyChanged("NeedSend");
            }
        }
        private global::System.Boolean _NeedSend;
    
        /// <summary>
        /// Declared as a Byte, not a Boolean, so it can hold any value from 0 to 255. The setter
        /// stores whatever it receives, and the factory requires a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IsLoginFailed
        {
            get
            {
                return _IsLoginFailed;
            }
            set
            {
                ReportPropertyChanging("IsLoginFailed");
                _IsLoginFailed = StructuralObject.SetValidValue(value, "IsLoginFailed");
                ReportPropertyChanged("IsLoginFailed");
            }
        }
        private global::System.Byte _IsLoginFailed;
    
        /// <summary>
        /// Non-nullable Int32, accepted without range checks; the factory supplies it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 InactiveByLogin
        {
            get
            {
                return _InactiveByLogin;
            }
            set
            {
                ReportPropertyChanging("InactiveByLogin");
                _InactiveByLogin = StructuralObject.SetValidValue(value, "InactiveByLogin");
                ReportPropertyChanged("InactiveByLogin");
            }
        }
        private global::System.Int32 _InactiveByLogin;
    
        /// <summary>
        /// OnceFailedLogin, TwiceFailedLogin and SucceededLogin are separate nullable timestamps.
        /// No setter compares or orders them, so any mix of null and set values can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OnceFailedLogin
        {
            get
            {
                return _OnceFailedLogin;
            }
            set
            {
                ReportPropertyChanging("OnceFailedLogin");
                _OnceFailedLogin = StructuralObject.SetValidValue(value, "OnceFailedLogin");
                ReportPropertyChanged("OnceFailedLogin");
            }
        }
        private Nullable<global::System.DateTime> _OnceFailedLogin;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TwiceFailedLogin
        {
            get
            {
                return _TwiceFailedLogin;
            }
            set
            {
                ReportPropertyChanging("TwiceFailedLogin");
                _TwiceFailedLogin = StructuralObject.SetValidValue(value, "TwiceFailedLogin");
                // Writing this does not clear or touch OnceFailedLogin or SucceededLogin; each
                // setter updates only its own field.
                ReportPropertyChanged("TwiceFailedLogin");
            }
        }
        private Nullable<global::System.DateTime> _TwiceFailedLogin;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SucceededLogin
        {
            get
            {
                return _SucceededLogin;
            }
            set
            {
                ReportPropertyChanging("SucceededLogin");
                _SucceededLogin = StructuralObject.SetValidValue(value, "SucceededLogin");
                ReportPropertyChanged("SucceededLogin");
            }
        }
        private Nullable<global::System.DateTime> _SucceededLogin;
    
        /// <summary>
        /// Start and end times are stored separately, with no check that the end follows the start
        /// or that both are set together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MDRClientOldStartTime
        {
            get
            {
                return _MDRClientOldStartTime;
            }
            set
            {
                ReportPropertyChanging("MDRClientOldStartTime");
                _MDRClientOldStartTime = StructuralObject.SetValidValue(value, "MDRClientOldStartTime");
                ReportPropertyChanged("MDRClientOldStartTime");
            }
        }
        private Nullable<global::System.DateTime> _MDRClientOldStartTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MDRClientOldEndTime
        {
            get
            {
                return _MDRClientOldEndTime;
            }
            set
            {
                ReportPropertyChanging("MDRClientOldEndTime");
                _MDRClientOldEndTime = StructuralObject.SetValidValue(value, "MDRClientOldEndTime");
                ReportPropertyChanged("MDRClientOldEndTime");
            }
        }
        private Nullable<global::System.DateTime> _MDRClientOldEndTime;
    
        /// <summary>
        /// A nullable Boolean, so it has three states: null, true and false. The factory leaves it
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MDRClientWrongSite
        {
            get
            {
                return _MDRClientWrongSite;
            }
            set
            {
                ReportPropertyChanging("MDRClientWrongSite");
                _MDRClientWrongSite = StructuralObject.SetValidValue(value, "MDRClientWrongSite");
                ReportPropertyChanged("MDRClientWrongSite");
            }
        }
        private Nullable<global::System.Boolean> _MDRClientWrongSite;
    
        /// <summary>
        /// The job counters are non-nullable Int32 values with no range check, so negatives are
        /// stored as given. Nothing here keeps them consistent; for example, RejectedJobsCount is
        /// not capped by CreatedJobsCount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CreatedJobsCount
        {
            get
            {
                return _CreatedJobsCount;
            }
            set
            {
                ReportPropertyChanging("CreatedJobsCount");
                _CreatedJobsCount = StructuralObject.SetValidValue(value, "CreatedJobsCount");
                ReportPropertyChanged("CreatedJobsCount");
            }
        }
        private global::System.Int32 _CreatedJobsCount;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RejectedJobsCount
        {
            get
            {
                return _RejectedJobsCount;
            }
            set
            {
                ReportPropertyChanging("RejectedJobsCount");
                _RejectedJobsCount = StructuralObject.SetValidValue(value, "RejectedJobsCount");
                ReportPropertyChanged("RejectedJobsCount");
            }
        }
        private global::System.Int32 _RejectedJobsCount;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ResubmittedJobsCount
        {
            get
            {
                return _ResubmittedJobsCount;
            }
            set
            {
                ReportPropertyChanging("ResubmittedJobsCount");
                _ResubmittedJobsCount = StructuralObject.SetValidValue(value, "ResubmittedJobsCount");
                ReportPropertyChanged("ResubmittedJobsCount");
            }
        }
        private global::System.Int32 _ResubmittedJobsCount;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UspsRejectedJobs
        {
            get
            {
                return _UspsRejectedJobs;
            }
            set
            {
                ReportPropertyChanging("UspsRejectedJobs");
                // The USPS-prefixed counters are independent of the general job counters above.
                // Setting one never adjusts another.
                _UspsRejectedJobs = StructuralObject.SetValidValue(value, "UspsRejectedJobs");
                ReportPropertyChanged("UspsRejectedJobs");
            }
        }
        private global::System.Int32 _UspsRejectedJobs;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UspsUploadedJobs
        {
            get
            {
                return _UspsUploadedJobs;
            }
            set
            {
                ReportPropertyChanging("UspsUploadedJobs");
                _UspsUploadedJobs = StructuralObject.SetValidValue(value, "UspsUploadedJobs");
                ReportPropertyChanged("UspsUploadedJobs");
            }
        }
        private global::System.Int32 _UspsUploadedJobs;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UspsFailedClientValidationJobs
        {
            get
            {
                return _UspsFailedClientValidationJobs;
            }
            set
            {
                ReportPropertyChanging("UspsFailedClientValidationJobs");
                _UspsFailedClientValidationJobs = StructuralObject.SetValidValue(value, "UspsFailedClientValidationJobs");
                ReportPropertyChanged("UspsFailedClientValidationJobs");
            }
        }
        private global::System.Int32 _UspsFailedClientValidationJobs;
    
        /// <summary>
        /// No sum is enforced: TotalReceipts is not recomputed from CannotProcessReceipts,
        /// UnidentifiedReceipts and ProcessedReceipts. Setting any one of them leaves the others
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TotalReceipts
        {
            get
            {
                return _TotalReceipts;
            }
            set
            {
                ReportPropertyChanging("TotalReceipts");
                _TotalReceipts = StructuralObject.SetValidValue(value, "TotalReceipts");
                ReportPropertyChanged("TotalReceipts");
            }
        }
        private global::System.Int32 _TotalReceipts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CannotProcessReceipts
        {
            get
            {
                return _CannotProcessReceipts;
            }
            set
            {
                ReportPropertyChanging("CannotProcessReceipts");
                _CannotProcessReceipts = StructuralObject.SetValidValue(value, "CannotProcessReceipts");
                ReportPropertyChanged("CannotProcessReceipts");
            }
        }
        private global::System.Int32 _CannotProcessReceipts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UnidentifiedReceipts
        {
            get
            {
                return _UnidentifiedReceipts;
            }
            set
            {
                ReportPropertyChanging("UnidentifiedReceipts");
                _UnidentifiedReceipts = StructuralObject.SetValidValue(value, "UnidentifiedReceipts");
                ReportPropertyChanged("UnidentifiedReceipts");
            }
        }
        private global::System.Int32 _UnidentifiedReceipts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProcessedReceipts
        {
            get
            {
                return _ProcessedReceipts;
            }
            set
            {
                ReportPropertyChanging("ProcessedReceipts");
                _ProcessedReceipts = StructuralObject.SetValidValue(value, "ProcessedReceipts");
                ReportPropertyChanged("ProcessedReceipts");
            }
        }
        private global::System.Int32 _ProcessedReceipts;
    
        /// <summary>
        /// Non-nullable here, unlike the stage entity's nullable timestamps, so a fresh instance
        /// holds DateTime.MinValue until set. The setter does not supply the current time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.DateTime _DateTimeAdded;
    
        /// <summary>
        /// Not refreshed when other properties change, because each setter touches only its own
        /// field. The caller decides when this moves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private global::System.DateTime _DateTimeUpdated;
    
        /// <summary>
        /// Non-nullable Int32, required by the factory and, like ConfigID, not backed by any
        /// relationship.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;
    
        /// <summary>
        /// The only nullable reference-type column. Its setter passes true, so null is allowed, and
        /// the factory leaves it null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private byte[] _Concurrency;
    
        /// <summary>
        /// Takes every non-nullable property in declaration order and assigns them one by one
        /// through the public setters, so each assignment raises its change notifications. For
        /// example, CreateMDSMStatistic(1, 4, ...) stores key 1 and ConfigID 4. SentDateTime, the
        /// three login timestamps, both MDRClient times, MDRClientWrongSite and Concurrency stay
        /// null.
        /// </summary>
        public static MDSMStatistic CreateMDSMStatistic(global::System.Int64 mDSMStatisticsID, global::System.Int64 configID, global::System.String schedulerLocalVersion, global::System.String schedulerReleaseVersion, global::System.String dABOEFVersion, global::System.String mDSMVersion, global::System.Boolean needSend, global::System.Byte isLoginFailed, global::System.Int32 inactiveByLogin, global::System.Int32 createdJobsCount, global::System.Int32 rejectedJobsCount, global::System.Int32 resubmittedJobsCount, global::System.Int32 uspsRejectedJobs, global::System.Int32 uspsUploadedJobs, global::System.Int32 uspsFailedClientValidationJobs, global::System.Int32 totalReceipts, global::System.Int32 cannotProcessReceipts, global::System.Int32 unidentifiedReceipts, global::System.Int32 processedReceipts, global::System.DateTime dateTimeAdded, global::System.DateTime dateTimeUpdated, global::System.Int32 siteID)
        {
            MDSMStatistic mDSMStatistic = new MDSMStatistic();
            mDSMStatistic.MDSMStatisticsID = mDSMStatisticsID;
            mDSMStatistic.ConfigID = configID;
            // A null version string makes this assignment throw, so the exception leaves the
            // factory before any object is returned.
            mDSMStatistic.SchedulerLocalVersion = schedulerLocalVersion;
            mDSMStatistic.SchedulerReleaseVersion = schedulerReleaseVersion;
            mDSMStatistic.DABOEFVersion = dABOEFVersion;
            mDSMStatistic.MDSMVersion = mDSMVersion;
            mDSMStatistic.NeedSend = needSend;
            // The raw byte is stored unchanged; the factory neither maps it to a Boolean nor
            // limits it to 0 or 1.
            mDSMStatistic.IsLoginFailed = isLoginFailed;
            mDSMStatistic.InactiveByLogin = inactiveByLogin;
            mDSMStatistic.CreatedJobsCount = createdJobsCount;
            mDSMStatistic.RejectedJobsCount = rejectedJobsCount;
            mDSMStatistic.ResubmittedJobsCount = resubmittedJobsCount;
            mDSMStatistic.UspsRejectedJobs = uspsRejectedJobs;
            mDSMStatistic.UspsUploadedJobs = uspsUploadedJobs;
            mDSMStatistic.UspsFailedClientValidationJobs = uspsFailedClientValidationJobs;
            mDSMStatistic.TotalReceipts = totalReceipts;
            mDSMStatistic.CannotProcessReceipts = cannotProcessReceipts;
            mDSMStatistic.UnidentifiedReceipts = unidentifiedReceipts;
            mDSMStatistic.ProcessedReceipts = processedReceipts;
            // Both timestamps are stored as given. Passing default(DateTime) stores
            // DateTime.MinValue rather than the current time.
            mDSMStatistic.DateTimeAdded = dateTimeAdded;
            mDSMStatistic.DateTimeUpdated = dateTimeUpdated;
            mDSMStatistic.SiteID = siteID;
            return mDSMStatistic;
        }
    }
    
    #pragma warning restore 1591
}
