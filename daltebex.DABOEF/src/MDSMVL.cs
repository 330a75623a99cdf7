/*
 * Holds one change-tracked MDSMVL record from the wbDBModel model, linked to one MDSMJob through
 * FK_MDSMVL_MDSMJob. Required values are the long key, the ErrorCode string, SiteID and
 * LogLineNumber. Optional values are ErrorType, ErrorMDFilePrefix, RecordID, Message and
 * MDFieldCode strings, a validation timestamp, added and updated timestamps, and a byte-array
 * Concurrency value. Each scalar setter validates the value with StructuralObject.SetValidValue
 * and brackets the field write with ReportPropertyChanging and ReportPropertyChanged for the base
 * change tracker. DataContract with IsReference=true keeps shared object references intact when
 * the entity graph is serialized.
 */
using System.Data.Objects.DataClasses;

namespace daltebex.DABOEF
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMVL")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public class MDSMVL : System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MDSMVL object.
        /// </summary>
        /// <param name="mDSMVLID">Initial value of the MDSMVLID property.</param>
        /// <param name="errorCode">Initial value of the ErrorCode property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="logLineNumber">Initial value of the LogLineNumber property.</param>
        public static MDSMVL CreateMDSMVL(long mDSMVLID, string errorCode, int siteID, int logLineNumber)
        {
            // The factory takes only the non-nullable columns and leaves every optional string,
            // timestamp and Concurrency value null. Because it assigns through the properties, the
            // null check on ErrorCode runs here.
            MDSMVL mDSMVL = new MDSMVL();
            mDSMVL.MDSMVLID = mDSMVLID;
            // ErrorCode is the only required string, so CreateMDSMVL(1, null, 5, 10) fails at this
            // assignment instead of producing an object with a null code.
            mDSMVL.ErrorCode = errorCode;
            mDSMVL.SiteID = siteID;
            mDSMVL.LogLineNumber = logLineNumber;
            return mDSMVL;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MDSMVLID
        {
            get
            {
                return _MDSMVLID;
            }
            set
            {
                // The key setter alone compares before writing, so assigning the current key
                // raises no change events. Example: a new object holds 0, so CreateMDSMVL(0, ...)
                // leaves the key without notifications.
                if (_MDSMVLID != value)
                {
                    // The changing call has to come before the field write so the tracker can
                    // record the old key value.
                    ReportPropertyChanging("MDSMVLID");
                    _MDSMVLID = StructuralObject.SetValidValue(value, "MDSMVLID");
                    ReportPropertyChanged("MDSMVLID");
                }
            }
        }
        private long _MDSMVLID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? ValidationDateTimeUTC
        {
            get
            {
                return _ValidationDateTimeUTC;
            }
            set
            {
                // Like the other non-key setters, this reports a change even for an equal value,
                // so writing the same timestamp still counts as a modification.
                ReportPropertyChanging("ValidationDateTimeUTC");
                _ValidationDateTimeUTC = StructuralObject.SetValidValue(value, "ValidationDateTimeUTC");
                ReportPropertyChanged("ValidationDateTimeUTC");
            }
        }
        private global::System.DateTime? _ValidationDateTimeUTC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorType
        {
            get
            {
                return _ErrorType;
            }
            set
            {
                ReportPropertyChanging("ErrorType");
                // Passing true makes null an accepted ErrorType. The same flag is used for
                // ErrorMDFilePrefix, RecordID, Message and MDFieldCode.
                _ErrorType = StructuralObject.SetValidValue(value, true, "ErrorType");
                ReportPropertyChanged("ErrorType");
            }
        }
        private string _ErrorType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMDFilePrefix
        {
            get
            {
                return _ErrorMDFilePrefix;
            }
            set
            {
                ReportPropertyChanging("ErrorMDFilePrefix");
                // null is accepted; an empty string is stored as given, because the flag only
                // governs null.
                _ErrorMDFilePrefix = StructuralObject.SetValidValue(value, true, "ErrorMDFilePrefix");
                ReportPropertyChanged("ErrorMDFilePrefix");
            }
        }
        private string _ErrorMDFilePrefix;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                ReportPropertyChanging("ErrorCode");
                // Passing false makes SetValidValue throw for a null string, which matches the
                // IsNullable=false mapping; an empty string still passes.
                _ErrorCode = StructuralObject.SetValidValue(value, false, "ErrorCode");
                ReportPropertyChanged("ErrorCode");
            }
        }
        private string _ErrorCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                ReportPropertyChanging("RecordID");
                // RecordID is kept as an optional string, so null and any text are both accepted.
                _RecordID = StructuralObject.SetValidValue(value, true, "RecordID");
                ReportPropertyChanged("RecordID");
            }
        }
        private string _RecordID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                ReportPropertyChanging("Message");
                // Message follows the same nullable-string rule as the other optional text
                // members.
                _Message = StructuralObject.SetValidValue(value, true, "Message");
                ReportPropertyChanged("Message");
            }
        }
        private string _Message;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                ReportPropertyChanging("DateTimeAdded");
                // Nothing here sets DateTimeAdded or DateTimeUpdated on its own; they stay null
                // unless a caller assigns them.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.DateTime? _DateTimeAdded;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? DateTimeUpdated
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
        private global::System.DateTime? _DateTimeUpdated;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                ReportPropertyChanging("SiteID");
                // SiteID is a required int, so it cannot be null; any value including 0 is stored
                // unchanged.
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private int _SiteID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // The getter returns a copy of the stored bytes, so changes to the returned array
                // are not seen by the tracker; a new array has to go through the setter.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                // null is allowed, and the incoming array is copied, so later edits to the
                // caller's array do not reach this entity.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private byte[] _Concurrency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LogLineNumber
        {
            get
            {
                return _LogLineNumber;
            }
            set
            {
                ReportPropertyChanging("LogLineNumber");
                // LogLineNumber is required and an int; SetValidValue does no range check, so zero
                // or negative numbers are stored as given.
                _LogLineNumber = StructuralObject.SetValidValue(value, "LogLineNumber");
                ReportPropertyChanged("LogLineNumber");
            }
        }
        private int _LogLineNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MDFieldCode
        {
            get
            {
                return _MDFieldCode;
            }
            set
            {
                ReportPropertyChanging("MDFieldCode");
                // MDFieldCode accepts null like the other optional strings.
                _MDFieldCode = StructuralObject.SetValidValue(value, true, "MDFieldCode");
                ReportPropertyChanged("MDFieldCode");
            }
        }
        private string _MDFieldCode;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMVL_MDSMJob", "MDSMJob")]
        public MDSMJob MDSMJob
        {
            get
            {
                // Reads the MDSMJob end of FK_MDSMVL_MDSMJob; the result is null when no job is
                // linked or when the job has not been loaded yet.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMVL_MDSMJob", "MDSMJob").Value;
            }
            // Setting a job or null changes the relationship through the RelationshipManager, not
            // through a field of this class.
            set
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMVL_MDSMJob", "MDSMJob").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityReference<MDSMJob> MDSMJobReference
        {
            get
            {
                // Returns the EntityReference object itself, which callers can use to load the job
                // on demand or to read its key.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMVL_MDSMJob", "MDSMJob");
            }
            set
            {
                // A null assignment is ignored instead of clearing the link. A non-null reference
                // is installed with InitializeRelatedReference, which is how a serializer restores
                // the reference.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMJob>("wbDBModel.FK_MDSMVL_MDSMJob", "MDSMJob", value);
                }
            }
        }

        #endregion
    }
    #endregion
    
}
