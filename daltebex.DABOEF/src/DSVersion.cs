/*
 * Defines the Entity Framework entity for DSVersion in wbDBModel: a row keyed by a long ID, with a
 * version string, two required byte flags, a byte array and an optional effective date, plus the
 * collection end of the FK_DSUsage_DSVersion association. CreateDSVersion fills the three
 * non-nullable members, and each scalar setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged. The DSUsage collection is resolved through the RelationshipManager with
 * the same association name that DSUsage.DSVersion uses, so adding a usage to the collection and
 * setting that usage's DSVersion describe the same link.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DSVersion")]
    [DataContractAttribute(IsReference=true)]
    public class DSVersion : EntityObject
    {
        /// <summary>
        /// The two flags are required bytes, so they are passed here. For example,
        /// CreateDSVersion(5, 0, 1) yields key 5, IsObsolete 0 and IsNotReady 1, with Version,
        /// Concurrency and DateEffective left null.
        /// </summary>
        public static DSVersion CreateDSVersion(long dSVersionID, byte isObsolete, byte isNotReady)
        {
            return new DSVersion() {DSVersionID = dSVersionID, IsObsolete = isObsolete, IsNotReady = isNotReady, };
        }
        private long _DSVersionID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long DSVersionID
        {
            get
            {
                return this._DSVersionID;
            }
            set
            {
                // Reassigning the current key raises no change events.
                if (this._DSVersionID != value)
                {
                    this.ReportPropertyChanging("DSVersionID");
                    this._DSVersionID = StructuralObject.SetValidValue(value, "DSVersionID");
                    this.ReportPropertyChanged("DSVersionID");
                }
            }
        }
        /// <summary>
        /// Free text. Nothing here parses or compares it, or makes it unique across rows.
        /// </summary>
        private string _Version;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                this.ReportPropertyChanging("Version");
                this._Version = StructuralObject.SetValidValue(value, true, "Version");
                this.ReportPropertyChanged("Version");
            }
        }
        /// <summary>
        /// A non-nullable byte that accepts any value from 0 to 255, not only 0 and 1.
        /// </summary>
        private byte _IsObsolete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsObsolete
        {
            get
            {
                return this._IsObsolete;
            }
            set
            {
                this.ReportPropertyChanging("IsObsolete");
                this._IsObsolete = StructuralObject.SetValidValue(value, "IsObsolete");
                this.ReportPropertyChanged("IsObsolete");
            }
        }
        /// <summary>
        /// Set independently of IsObsolete, so nothing stops both flags from being nonzero at once.
        /// </summary>
        private byte _IsNotReady;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsNotReady
        {
            get
            {
                return this._IsNotReady;
            }
            set
            {
                this.ReportPropertyChanging("IsNotReady");
                this._IsNotReady = StructuralObject.SetValidValue(value, "IsNotReady");
                this.ReportPropertyChanged("IsNotReady");
            }
        }
        private byte[] _Concurrency;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // Reads through StructuralObject.GetValidValue, as the other byte array getters
                // here do.
                return StructuralObject.GetValidValue(this._Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                this._Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        /// <summary>
        /// Null means no effective date. No setter compares it with the dates of related DSUsage
        /// rows.
        /// </summary>
        private Nullable<System.DateTime> _DateEffective;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DateEffective
        {
            get
            {
                return this._DateEffective;
            }
            set
            {
                this.ReportPropertyChanging("DateEffective");
                this._DateEffective = StructuralObject.SetValidValue(value, "DateEffective");
                this.ReportPropertyChanged("DateEffective");
            }
        }
        /// <summary>
        /// The collection end of the association, hidden from XML and SOAP serialization but kept
        /// for data contracts. The setter ignores null and otherwise passes the given collection to
        /// InitializeRelatedCollection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_DSUsage_DSVersion", "DSUsage")]
        public EntityCollection<DSUsage> DSUsage
        {
            get
            {
                // The association name and role here must stay identical to the strings in
                // DSUsage. A mismatch would make the two navigation properties point at different
                // associations.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<DSUsage>("wbDBModel.FK_DSUsage_DSVersion", "DSUsage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<DSUsage>("wbDBModel.FK_DSUsage_DSVersion", "DSUsage", value);
                }
            }
        }
    }
}
