/*
 * Maps a database entity named Names in the wbDBModel model onto an Entity Framework EntityObject
 * so that an object context can track, query and serialize it. Each scalar property keeps its
 * value in a private field and sends every assignment through the same sequence: a partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged,
 * then a partial Changed hook. That sequence lets the change tracker see both the old and the new
 * value. Navigation properties hold no state of their own and read and write through the
 * RelationshipManager, keyed by relationship name and target role.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.Serialization;
using Newtonsoft;
using Newtonsoft.Json;

namespace daltebex.DABOEF {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="Names")]
    [DataContractAttribute(IsReference=true)]
    public partial class Names : EntityObject {
        /// <summary>
        /// Create a new Names object.
        /// </summary>
        /// <param name="namesID">Initial value of the NamesID property.</param>
        /// <param name="nameType">Initial value of the NameType property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static Names CreateNames(int namesID, byte nameType, int siteID) {
            // Only the three non-nullable columns are set, so every string and both timestamps
            // stay null and each navigation collection starts empty. For example, CreateNames(5,
            // 1, 2) gives NamesID 5, NameType 1 and SiteID 2, with NameFull null. The object
            // starts detached, so nothing is saved until it is added to a context.
            Names names = new Names();
            names.NamesID = namesID;
            names.NameType = nameType;
            names.SiteID = siteID;
            return names;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int NamesID {
            get {
                return _NamesID;
            }
            set {
                // The key setter is the only one in this class that compares before reporting.
                // Assigning the current NamesID again raises no notifications and leaves the
                // entity's state alone. A different value goes through the full sequence below,
                // whose order lets the tracker record the old key before the field changes.
                if ((_NamesID != value)) {
                    // This hook runs before the tracker hears of the change, so a hook that throws
                    // leaves both the field and the tracker untouched.
                    this.OnNamesIDChanging(value);
                    this.ReportPropertyChanging("NamesID");
                    // For a non-nullable int, SetValidValue returns the value unchanged and adds
                    // no range check. Any extra validation has to happen in OnNamesIDChanging, for
                    // instance by throwing before the field is written.
                    _NamesID = StructuralObject.SetValidValue(value, "NamesID");
                    this.ReportPropertyChanged("NamesID");
                    this.OnNamesIDChanged();
                }
            }
        }
        /// <summary>
        /// Change tracking relies on writes going through the NamesID property; assigning this
        /// field directly skips every notification.
        /// </summary>
        private int _NamesID;
        /// <summary>
        /// These are partial hooks. If no other part of the class implements them, the compiler
        /// drops the calls. Changing receives the incoming value before the field is written, and
        /// Changed runs after.
        /// </summary>
        partial void OnNamesIDChanging(int value);
        partial void OnNamesIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte NameType {
            get {
                return _NameType;
            }
            set {
                // Unlike NamesID, this setter does not compare with the current value. Assigning
                // the same NameType still raises both notifications, which on a tracked entity can
                // count as a modification.
                this.OnNameTypeChanging(value);
                this.ReportPropertyChanging("NameType");
                _NameType = StructuralObject.SetValidValue(value, "NameType");
                this.ReportPropertyChanged("NameType");
                this.OnNameTypeChanged();
            }
        }
        private byte _NameType;
        partial void OnNameTypeChanging(byte value);
        partial void OnNameTypeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameFull {
            get {
                return _NameFull;
            }
            set {
                this.OnNameFullChanging(value);
                this.ReportPropertyChanging("NameFull");
                // The true argument marks the column nullable, so null is accepted and stored as
                // it is; with false, SetValidValue would throw on null. Every string property in
                // this class passes true, and none of them checks length here.
                _NameFull = StructuralObject.SetValidValue(value, true, "NameFull");
                this.ReportPropertyChanged("NameFull");
                this.OnNameFullChanged();
            }
        }
        private string _NameFull;
        partial void OnNameFullChanging(string value);
        partial void OnNameFullChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameCode {
            get {
                return _NameCode;
            }
            set {
                this.OnNameCodeChanging(value);
                this.ReportPropertyChanging("NameCode");
                _NameCode = StructuralObject.SetValidValue(value, true, "NameCode");
                this.ReportPropertyChanged("NameCode");
                this.OnNameCodeChanged();
            }
        }
        private string _NameCode;
        partial void OnNameCodeChanging(string value);
        partial void OnNameCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameFirst {
            get {
                return _NameFirst;
            }
            set {
                this.OnNameFirstChanging(value);
                this.ReportPropertyChanging("NameFirst");
                _NameFirst = StructuralObject.SetValidValue(value, true, "NameFirst");
                this.ReportPropertyChanged("NameFirst");
                this.OnNameFirstChanged();
            }
        }
        private string _NameFirst;
        partial void OnNameFirstChanging(string value);
        partial void OnNameFirstChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameLast {
            get {
                return _NameLast;
            }
            set {
                this.OnNameLastChanging(value);
                this.ReportPropertyChanging("NameLast");
                _NameLast = StructuralObject.SetValidValue(value, true, "NameLast");
                this.ReportPropertyChanged("NameLast");
                this.OnNameLastChanged();
            }
        }
        private string _NameLast;
        partial void OnNameLastChanging(string value);
        partial void OnNameLastChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMI {
            get {
                return _NameMI;
            }
            set {
                this.OnNameMIChanging(value);
                this.ReportPropertyChanging("NameMI");
                _NameMI = StructuralObject.SetValidValue(value, true, "NameMI");
                this.ReportPropertyChanged("NameMI");
                this.OnNameMIChanged();
            }
        }
        private string _NameMI;
        partial void OnNameMIChanging(string value);
        partial void OnNameMIChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameMiddle {
            get {
                return _NameMiddle;
            }
            set {
                this.OnNameMiddleChanging(value);
                this.ReportPropertyChanging("NameMiddle");
                _NameMiddle = StructuralObject.SetValidValue(value, true, "NameMiddle");
                this.ReportPropertyChanged("NameMiddle");
                this.OnNameMiddleChanged();
            }
        }
        private string _NameMiddle;
        partial void OnNameMiddleChanging(string value);
        partial void OnNameMiddleChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameNick {
            get {
                return _NameNick;
            }
            set {
                this.OnNameNickChanging(value);
                this.ReportPropertyChanging("NameNick");
                _NameNick = StructuralObject.SetValidValue(value, true, "NameNick");
                this.ReportPropertyChanged("NameNick");
                this.OnNameNickChanged();
            }
        }
        private string _NameNick;
        partial void OnNameNickChanging(string value);
        partial void OnNameNickChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameInitials {
            get {
                return _NameInitials;
            }
            set {
                this.OnNameInitialsChanging(value);
                this.ReportPropertyChanging("NameInitials");
                _NameInitials = StructuralObject.SetValidValue(value, true, "NameInitials");
                this.ReportPropertyChanged("NameInitials");
                this.OnNameInitialsChanged();
            }
        }
        private string _NameInitials;
        partial void OnNameInitialsChanging(string value);
        partial void OnNameInitialsChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SCACCode {
            get {
                return _SCACCode;
            }
            set {
                this.OnSCACCodeChanging(value);
                this.ReportPropertyChanging("SCACCode");
                _SCACCode = StructuralObject.SetValidValue(value, true, "SCACCode");
                this.ReportPropertyChanged("SCACCode");
                this.OnSCACCodeChanged();
            }
        }
        private string _SCACCode;
        partial void OnSCACCodeChanging(string value);
        partial void OnSCACCodeChanged();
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
                // A nullable DateTime passes through SetValidValue unchanged. CreateNames leaves
                // this value null, so it holds a time only once something assigns it.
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
                // The setter is not tied to the other properties, so changing a name does not
                // refresh this value; it reflects only what was last assigned to it.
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
                // SiteID is required but, unlike the key, reports on every assignment. CreateNames
                // sets it because the column is non-nullable and the int default of 0 would
                // otherwise be stored.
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
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Address_Names", "Address")]
        public EntityCollection<Address> Addresses {
            get {
                // Returns the collection that the RelationshipManager keeps for FK_Address_Names,
                // seen from the Address role, so adding or removing items here changes the
                // relationship itself. The relationship and role strings must match the model
                // exactly, or the lookup throws at run time.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Address>("wbDBModel.FK_Address_Names", "Address");
            }
            set {
                // Null assignments are ignored and the existing collection stays in place. A
                // non-null collection is handed to InitializeRelatedCollection, which is how
                // data-contract deserialization restores it.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Address>("wbDBModel.FK_Address_Names", "Address", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_EMail_Names", "EMail")]
        public EntityCollection<EMail> EMails {
            get {
                // Follows the same pattern as Addresses, but for FK_EMail_Names. Each navigation
                // property names its own relationship, so copying a block to add another one means
                // changing both strings.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<EMail>("wbDBModel.FK_EMail_Names", "EMail");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<EMail>("wbDBModel.FK_EMail_Names", "EMail", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Names_XTable_Prefix", "XTable")]
        public XTable XTable {
            get {
                // Reads the single XTable related through FK_Names_XTable_Prefix. Value is null
                // when no related entity is loaded or attached, so a null here does not by itself
                // mean the foreign key is empty.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Prefix", "XTable").Value;
            }
            // Assigning Value replaces the related entity for this relationship, and assigning
            // null removes it. Unlike the Reference setter below, this setter has no null guard.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Prefix", "XTable").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XTable> XTableReference {
            get {
                // Exposes the EntityReference object itself, which carries the load call and the
                // key of the related XTable even when Value is null. BrowsableAttribute(false)
                // hides it from designer property grids.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Prefix", "XTable");
            }
            set {
                // Null is ignored; a non-null reference is attached through
                // InitializeRelatedReference, the route that data-contract deserialization takes.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Prefix", "XTable", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Names_XTable_Suffix", "XTable")]
        public XTable XTable1 {
            get {
                // XTable1 targets the same XTable type as XTable, but through
                // FK_Names_XTable_Suffix, so the two are independent and setting one never changes
                // the other. Only this string fixes which relationship the property uses, not the
                // property name.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Suffix", "XTable").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Suffix", "XTable").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XTable> XTable1Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Suffix", "XTable");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Suffix", "XTable", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Names_XTable_Title", "XTable")]
        public XTable XTable2 {
            get {
                // XTable2 uses FK_Names_XTable_Title. Together with XTable, XTable1 and XTable_1,
                // that gives one Names four separate references to XTable rows.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Title", "XTable").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Title", "XTable").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XTable> XTable2Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Title", "XTable");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_Names_XTable_Title", "XTable", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_NamesCat_Names", "NamesCat")]
        public EntityCollection<NamesCat> NamesCats {
            get {
                // This is the collection end of FK_NamesCat_Names. Each NamesCat in it sees this
                // Names through its Name property, and the relationship manager keeps both ends in
                // step when either side changes.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<NamesCat>("wbDBModel.FK_NamesCat_Names", "NamesCat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<NamesCat>("wbDBModel.FK_NamesCat_Names", "NamesCat", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Phone_Names", "Phone")]
        public EntityCollection<Phone> Phones {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Phone>("wbDBModel.FK_Phone_Names", "Phone");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Phone>("wbDBModel.FK_Phone_Names", "Phone", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Names_XTable_NameCodeType", "XTable")]
        public XTable XTable_1 {
            get {
                // XTable_1 follows FK_Names_XTable_NameCodeType, not the Suffix relationship that
                // XTable1 uses. The two names differ only by an underscore, so check the
                // relationship string before using either.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_NameCodeType", "XTable").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_NameCodeType", "XTable").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XTable> XTable_1Reference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_Names_XTable_NameCodeType", "XTable");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_Names_XTable_NameCodeType", "XTable", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTTrailerInfo_Names", "FASTTrailerInfo")]
        public EntityCollection<FASTTrailerInfo> FASTTrailerInfoes {
            get {
                // This is the collection end of FK_FASTTrailerInfo_Names and is read and set the
                // same way as Addresses.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FASTTrailerInfo>("wbDBModel.FK_FASTTrailerInfo_Names", "FASTTrailerInfo");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FASTTrailerInfo>("wbDBModel.FK_FASTTrailerInfo_Names", "FASTTrailerInfo", value);
                }
            }
        }
    }
}
