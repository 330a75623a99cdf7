/*
 * Holds one change-tracked MDSMStatus record from the wbDBModel model. It has a required long key,
 * required integer Status, Processed and SiteID values, optional timestamps and a PSID string, a
 * byte-array Concurrency value, and a link to one MDSMJob. Every scalar setter passes the value
 * through StructuralObject.SetValidValue and wraps the field write between ReportPropertyChanging
 * and ReportPropertyChanged, which lets the EntityObject base record the old value and mark the
 * property modified. The job link is not kept in a field; it lives in the RelationshipManager
 * under the FK_MDSMStatus_MDSMJob relationship.
 */
using System.Data.Objects.DataClasses;

namespace daltebex.DABOEF
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMStatus")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public class MDSMStatus : System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MDSMStatus object.
        /// </summary>
        /// <param name="mDSMStatusID">Initial value of the MDSMStatusID property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="processed">Initial value of the Processed property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static MDSMStatus CreateMDSMStatus(long mDSMStatusID, int status, int processed, int siteID)
        {
            // The factory takes only the non-nullable columns; the DateTime?, PSID and Concurrency
            // members stay null until a caller sets them. Assigning through the properties rather
            // than the fields keeps the change notifications and SetValidValue checks in the path.
            MDSMStatus mDSMStatus = new MDSMStatus();
            mDSMStatus.MDSMStatusID = mDSMStatusID;
            mDSMStatus.Status = status;
            mDSMStatus.Processed = processed;
            mDSMStatus.SiteID = siteID;
            return mDSMStatus;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long MDSMStatusID
        {
            get
            {
                return _MDSMStatusID;
            }
            set
            {
                // The key setter alone skips same-value writes, so reassigning the current key
                // raises no events. Example: a new object already holds 0, so CreateMDSMStatus(0,
                // ...) sends no notification for the key at all.
                if (_MDSMStatusID != value)
                {
                    // This call must come before the field write so the tracker can capture the
                    // old key; the matching ReportPropertyChanged closes the pair.
                    ReportPropertyChanging("MDSMStatusID");
                    _MDSMStatusID = StructuralObject.SetValidValue(value, "MDSMStatusID");
                    ReportPropertyChanged("MDSMStatusID");
                }
            }
        }
        /// <summary>
        /// The key defaults to 0 and the nullable members to null until assigned; the property
        /// attributes, not these field names, tie each value to its column.
        /// </summary>
        private long _MDSMStatusID;
        private global::System.DateTime? _StatusDateTimeUTC;
        private global::System.DateTime? _DateTimeAdded;
        private global::System.DateTime? _DateTimeUpdated;
        private byte[] _Concurrency;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? StatusDateTimeUTC
        {
            get
            {
                return _StatusDateTimeUTC;
            }
            set
            {
                // Unlike the key, this and the other non-key setters report a change even when the
                // new value equals the stored one, so a same-value write still counts as a
                // modification.
                ReportPropertyChanging("StatusDateTimeUTC");
                _StatusDateTimeUTC = StructuralObject.SetValidValue(value, "StatusDateTimeUTC");
                ReportPropertyChanged("StatusDateTimeUTC");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                // Status is declared IsNullable=false and is an int, so every value including 0 is
                // stored as given; SetValidValue returns a value type unchanged.
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private int _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Processed
        {
            get
            {
                return _Processed;
            }
            set
            {
                ReportPropertyChanging("Processed");
                // Processed follows the same rule as Status: required, any int accepted.
                _Processed = StructuralObject.SetValidValue(value, "Processed");
                ReportPropertyChanged("Processed");
            }
        }
        private int _Processed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PSID
        {
            get
            {
                return _PSID;
            }
            set
            {
                ReportPropertyChanging("PSID");
                // The true argument lets PSID hold null; with false, SetValidValue would throw on
                // a null string, as happens for ErrorCode in MDSMVL.
                _PSID = StructuralObject.SetValidValue(value, true, "PSID");
                ReportPropertyChanged("PSID");
            }
        }
        private string _PSID;
    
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
                // Nothing in this class fills DateTimeAdded or DateTimeUpdated, so both stay null
                // unless a caller assigns them.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
    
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
                // GetValidValue hands back a copy of the stored array, so editing the returned
                // bytes does not change the tracked value; assign a whole new array through the
                // setter instead.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                // true allows a null Concurrency value, and the incoming array is copied, so later
                // edits to the caller's array are not picked up.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMStatus_MDSMJob", "MDSMJob")]
        public MDSMJob MDSMJob
        {
            get
            {
                // Reads the MDSMJob end of FK_MDSMStatus_MDSMJob. The value is null when no job is
                // linked, and also when the related job has not been loaded into the context.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStatus_MDSMJob", "MDSMJob").Value;
            }
            // Assigning a job or null here changes the link through the RelationshipManager; no
            // foreign-key field in this class is touched.
            set
            {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStatus_MDSMJob", "MDSMJob").Value = value;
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
                // This returns the EntityReference itself, which callers can use to load the job
                // or to read its key without loading it.
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStatus_MDSMJob", "MDSMJob");
            }
            set
            {
                // A null value is ignored rather than clearing the link. A non-null reference is
                // installed with InitializeRelatedReference, the path a serializer uses when it
                // restores the reference.
                if ((value != null))
                {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMJob>("wbDBModel.FK_MDSMStatus_MDSMJob", "MDSMJob", value);
                }
            }
        }

        #endregion
    }
    #endregion
    
}
