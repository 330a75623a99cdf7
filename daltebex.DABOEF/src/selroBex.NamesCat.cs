/*
 * Maps the NamesCat entity of the wbDBModel model onto an Entity Framework EntityObject that holds
 * one reference to a Names and one to an XTable. Scalar setters run the same hook, report,
 * validate, report, hook sequence as Names so the context tracks changes, and only the key setter
 * skips equal values. The Name and XTable properties store nothing locally and go through the
 * RelationshipManager. Name is the other end of Names.NamesCats, so a change made on either side
 * shows on both.
 */
namespace daltebex.DABOEF {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Web;
    using System.Xml.Serialization;
    using Newtonsoft;
    using Newtonsoft.Json;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="NamesCat")]
    [DataContractAttribute(IsReference=true)]
    public partial class NamesCat : EntityObject {
        /// <summary>
        /// Create a new NamesCat object.
        /// </summary>
        /// <param name="namesCatID">Initial value of the NamesCatID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static NamesCat CreateNamesCat(int namesCatID, int siteID) {
            // Only the key and SiteID are set, so Name and XTable stay unset and the object has no
            // links until they are assigned. For example, CreateNamesCat(7, 2) gives NamesCatID 7
            // and SiteID 2, with both timestamps null.
            NamesCat namesCat = new NamesCat();
            namesCat.NamesCatID = namesCatID;
            namesCat.SiteID = siteID;
            return namesCat;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int NamesCatID {
            get {
                return _NamesCatID;
            }
            set {
                // Assigning the current key again does nothing and raises no notifications. Any
                // other value goes through the tracker, which records the old key before the field
                // changes.
                if ((_NamesCatID != value)) {
                    this.OnNamesCatIDChanging(value);
                    this.ReportPropertyChanging("NamesCatID");
                    _NamesCatID = StructuralObject.SetValidValue(value, "NamesCatID");
                    this.ReportPropertyChanged("NamesCatID");
                    this.OnNamesCatIDChanged();
                }
            }
        }
        private int _NamesCatID;
        partial void OnNamesCatIDChanging(int value);
        partial void OnNamesCatIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeAdded {
            get {
                return _DateTimeAdded;
            }
            set {
                this.OnDateTimeAddedChanging(value);
                this.ReportPropertyChanging("DateTimeAdded");
                // The value is stored as given. CreateNamesCat leaves it null, so it holds a time
                // only once something assigns it.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
                this.OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeUpdated {
            get {
                return _DateTimeUpdated;
            }
            set {
                this.OnDateTimeUpdatedChanging(value);
                this.ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
                this.OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        partial void OnDateTimeUpdatedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SiteID {
            get {
                return _SiteID;
            }
            set {
                // This setter has no equality check, so every assignment, even of the same SiteID,
                // raises both change notifications.
                this.OnSiteIDChanging(value);
                this.ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
                this.OnSiteIDChanged();
            }
        }
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_NamesCat_XTable", "XTable")]
        public XTable XTable {
            get {
                // Returns the XTable currently linked through FK_NamesCat_XTable, or null if none
                // is loaded or attached. Assigning null through the setter removes the link.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_NamesCat_XTable", "XTable").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_NamesCat_XTable", "XTable").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XTable> XTableReference {
            get {
                // Gives the EntityReference object itself, whose key and load call work even while
                // XTable returns null.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_NamesCat_XTable", "XTable");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_NamesCat_XTable", "XTable", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_NamesCat_Names", "Name")]
        public Names Name {
            get {
                // This is the reference end of FK_NamesCat_Names, using the role Name, while
                // Names.NamesCats uses the role NamesCat. Assigning a Names here also places this
                // object in that Names' NamesCats collection.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_NamesCat_Names", "Name").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_NamesCat_Names", "Name").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Names> NameReference {
            get {
                // Gives the EntityReference object itself, whose key and load call work even while
                // Name returns null.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_NamesCat_Names", "Name");
            }
            set {
                // Null is ignored and the current reference stays in place. A non-null reference
                // is attached through InitializeRelatedReference, which is how data-contract
                // deserialization restores it.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Names>("wbDBModel.FK_NamesCat_Names", "Name", value);
                }
            }
        }
    }
}
