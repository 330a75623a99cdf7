/*
 * Defines an Entity Framework entity for the DSUsage type in wbDBModel: a row keyed by a long ID,
 * with a text field, a timestamp and a byte array, that refers to at most one DSVersion. Scalar
 * setters use the same notify, store, notify sequence, and the key setter skips equal values. No
 * field stores the DSVersion link. Both navigation properties find it through the
 * RelationshipManager by the association name wbDBModel.FK_DSUsage_DSVersion and the role
 * DSVersion, which must match the strings used in DSVersion.DSUsage.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DSUsage")]
    [DataContractAttribute(IsReference=true)]
    public class DSUsage : EntityObject
    {
        /// <summary>
        /// Sets only the key. The DSVersion link and all other values start empty and have to be
        /// assigned afterwards.
        /// </summary>
        public static DSUsage CreateDSUsage(long dSUsageID)
        {
            return new DSUsage() {DSUsageID = dSUsageID, };
        }
        private long _DSUsageID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long DSUsageID
        {
            get
            {
                return this._DSUsageID;
            }
            set
            {
                // Reassigning the current key raises no change notifications. The other setters
                // report every assignment.
                if (this._DSUsageID != value)
                {
                    this.ReportPropertyChanging("DSUsageID");
                    this._DSUsageID = StructuralObject.SetValidValue(value, "DSUsageID");
                    this.ReportPropertyChanged("DSUsageID");
                }
            }
        }
        /// <summary>
        /// Nullable string stored as given, with no format check.
        /// </summary>
        private string _Indentification;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Indentification
        {
            get
            {
                return this._Indentification;
            }
            set
            {
                this.ReportPropertyChanging("Indentification");
                this._Indentification = StructuralObject.SetValidValue(value, true, "Indentification");
                this.ReportPropertyChanged("Indentification");
            }
        }
        /// <summary>
        /// The name says UTC, but the setter neither converts the value nor checks its
        /// DateTimeKind, so whatever DateTime is assigned is stored.
        /// </summary>
        private Nullable<System.DateTime> _DateTimeAddedUTC;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DateTimeAddedUTC
        {
            get
            {
                return this._DateTimeAddedUTC;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeAddedUTC");
                this._DateTimeAddedUTC = StructuralObject.SetValidValue(value, "DateTimeAddedUTC");
                this.ReportPropertyChanged("DateTimeAddedUTC");
            }
        }
        private byte[] _Concurrency;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // Reads through StructuralObject.GetValidValue, the helper used for byte array
                // values.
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
        /// Excluded from XML and SOAP serialization but kept for data contract serialization.
        /// There, IsReference on both classes lets the DSUsage to DSVersion cycle be written
        /// without endless recursion. Reads and writes go directly to the Value of the related
        /// reference, and assigning null removes the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_DSUsage_DSVersion", "DSVersion")]
        public DSVersion DSVersion
        {
            get
            {
                // Returns null when no related DSVersion is set or loaded. This getter does not
                // load it.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DSVersion>("wbDBModel.FK_DSUsage_DSVersion", "DSVersion").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DSVersion>("wbDBModel.FK_DSUsage_DSVersion", "DSVersion").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can load the related entity explicitly or
        /// work with the reference object. Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DSVersion> DSVersionReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DSVersion>("wbDBModel.FK_DSUsage_DSVersion", "DSVersion");
            }
            set
            {
                // A null value is ignored rather than clearing anything. Otherwise the given
                // reference object is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<DSVersion>("wbDBModel.FK_DSUsage_DSVersion", "DSVersion", value);
                }
            }
        }
    }
}
