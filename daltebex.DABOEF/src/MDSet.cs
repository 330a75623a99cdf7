/*
 * Defines MDSet, a wbDBModel entity with an int key, an optional name, added and updated times, a
 * site number and a byte-array Concurrency column. It also exposes the MDSetLog collection at the
 * other end of FK_MDSetLog_MDSet. CreateMDSet fills the two non-nullable columns. The scalar
 * setters run the same hook, report, SetValidValue, report, hook sequence that lets EntityObject
 * tracking see each edit. The log collection is reached through the relationship manager rather
 * than a backing field.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSet")]
    [DataContractAttribute(IsReference=true)]
    public partial class MDSet : EntityObject
    {
        /// <summary>
        /// Returns a detached MDSet with only MDSetID and SiteID set; MDSetName, both dates and
        /// Concurrency start null, and MDSetLog is not touched.
        /// </summary>
        public static MDSet CreateMDSet(int mDSetID, int siteID)
        {
            MDSet mDSet = new MDSet();
            // Passing 0 leaves the key at its default without raising hooks or reports, because
            // the key setter compares before writing.
            mDSet.MDSetID = mDSetID;
            mDSet.SiteID = siteID;
            return mDSet;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MDSetID
        {
            get
            {
                return _MDSetID;
            }
            set
            {
                // The guard keeps re-assigning the current key from reaching
                // ReportPropertyChanging, where a tracked entity would reject any change to its
                // key.
                if (_MDSetID != value)
                {
                    OnMDSetIDChanging(value);
                    ReportPropertyChanging("MDSetID");
                    _MDSetID = StructuralObject.SetValidValue(value, "MDSetID");
                    ReportPropertyChanged("MDSetID");
                    OnMDSetIDChanged();
                }
            }
        }
        private int _MDSetID;
        partial void OnMDSetIDChanging(int value);
        partial void OnMDSetIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MDSetName
        {
            get
            {
                return _MDSetName;
            }
            set
            {
                // No equality check here, so assigning the same name still raises both hooks and
                // both reports; the true argument allows null.
                OnMDSetNameChanging(value);
                ReportPropertyChanging("MDSetName");
                _MDSetName = StructuralObject.SetValidValue(value, true, "MDSetName");
                ReportPropertyChanged("MDSetName");
                OnMDSetNameChanged();
            }
        }
        private string _MDSetName;
        partial void OnMDSetNameChanging(string value);
        partial void OnMDSetNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                // Not stamped automatically; callers set DateTimeAdded and DateTimeUpdated
                // themselves.
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                OnDateTimeUpdatedChanging(value);
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
                OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                // Required and set by the factory; a plain integer with no navigation property.
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // As in MDIndex, Concurrency is read through GetValidValue and written through the
                // inherited SetValidValue with null allowed.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                _Concurrency = SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization.
        /// DataMember keeps it in DataContract serialization, where IsReference=true on the class
        /// lets repeated object references be written once instead of looping.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSetLog_MDSet", "MDSetLog")]
        public EntityCollection<MDSetLog> MDSetLog
        {
            get
            {
                // The relationship manager holds the collection under the relationship name and
                // target role, so both strings must match the model's FK_MDSetLog_MDSet names.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDSetLog>("wbDBModel.FK_MDSetLog_MDSet", "MDSetLog");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null one goes to InitializeRelatedCollection, the path a deserializer uses
                // to restore the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDSetLog>("wbDBModel.FK_MDSetLog_MDSet", "MDSetLog", value);
                }
            }
        }
    }
}
