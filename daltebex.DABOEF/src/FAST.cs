/*
 * Defines two Entity Framework entity classes for the wbDBModel object-context model. FASTSetup
 * holds one row of setup values keyed by FASTSetupID and tied to a SiteID. FASTTrailerInfo holds
 * one row of trailer and carrier text and links to one Address and one Names entity. Both derive
 * from EntityObject, so each scalar setter reports its change to the change tracker, which can
 * then save the edit; the key setters do this only when the value differs. The navigation
 * properties keep no fields and read and write related entities through the RelationshipManager by
 * association name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;


namespace daltebex.DABOEF {
    /// <summary>
    /// There are no comments for FASTSetup in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTSetup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FASTSetup : EntityObject {
        /// <summary>
        /// Create a new FASTSetup object.
        /// </summary>
        /// <param name="fASTSetupID">Initial value of the FASTSetupID property.</param>
        /// <param name="fASTSite">Initial value of the FASTSite property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTSetup CreateFASTSetup(global::System.Int64 fASTSetupID, global::System.Boolean fASTSite, global::System.Int32 siteID) {
            // Only the three members the model marks IsNullable=false are set; every string, the
            // approval date and the byte array stay null until assigned. The values go through the
            // property setters, but a fresh object is attached to no context, so nothing tracks
            // those notifications yet. Example: CreateFASTSetup(5, true, 12) yields FASTSetupID 5,
            // FASTSite true, SiteID 12 and NameCompany null.
            FASTSetup fASTSetup = new FASTSetup();
            fASTSetup.FASTSetupID = fASTSetupID;
            fASTSetup.FASTSite = fASTSite;
            fASTSetup.SiteID = siteID;
            return fASTSetup;
        }
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this value the identity the object context uses to match
        /// the object to its row, so two objects tracked by one context cannot share a FASTSetupID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FASTSetupID {
            get {
                return _FASTSetupID;
            }
            set {
                // The equality guard makes reassigning the current key a no-op with no
                // notifications. Entity Framework rejects a real key change on an entity it
                // already tracks, so the key has to be set before the object is attached, as the
                // Create method does.
                if (_FASTSetupID != value) {
                    ReportPropertyChanging("FASTSetupID");
                    _FASTSetupID = StructuralObject.SetValidValue(value, "FASTSetupID");
                    ReportPropertyChanged("FASTSetupID");
                }
            }
        }
        private global::System.Int64 _FASTSetupID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FASTSchedulerID {
            get {
                return _FASTSchedulerID;
            }
            set {
                // Every assignment reports changing and changed, even when the new string equals
                // the old one. Passing true as the isNullable argument lets SetValidValue accept
                // null for this column.
                ReportPropertyChanging("FASTSchedulerID");
                _FASTSchedulerID = StructuralObject.SetValidValue(value, true, "FASTSchedulerID");
                ReportPropertyChanged("FASTSchedulerID");
            }
        }
        private global::System.String _FASTSchedulerID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FASTSchedulerCorpID {
            get {
                return _FASTSchedulerCorpID;
            }
            set {
                ReportPropertyChanging("FASTSchedulerCorpID");
                _FASTSchedulerCorpID = StructuralObject.SetValidValue(value, true, "FASTSchedulerCorpID");
                ReportPropertyChanged("FASTSchedulerCorpID");
            }
        }
        private global::System.String _FASTSchedulerCorpID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NameCompany {
            get {
                return _NameCompany;
            }
            set {
                ReportPropertyChanging("NameCompany");
                _NameCompany = StructuralObject.SetValidValue(value, true, "NameCompany");
                ReportPropertyChanged("NameCompany");
            }
        }
        private global::System.String _NameCompany;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String P1UserID {
            get {
                return _P1UserID;
            }
            set {
                ReportPropertyChanging("P1UserID");
                _P1UserID = StructuralObject.SetValidValue(value, true, "P1UserID");
                ReportPropertyChanged("P1UserID");
            }
        }
        private global::System.String _P1UserID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String P1Password {
            get {
                return _P1Password;
            }
            set {
                ReportPropertyChanging("P1Password");
                _P1Password = StructuralObject.SetValidValue(value, true, "P1Password");
                ReportPropertyChanged("P1Password");
            }
        }
        private global::System.String _P1Password;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FASTSite {
            get {
                return _FASTSite;
            }
            set {
                // The bool overload of SetValidValue has no null to check. The model's
                // IsNullable=false is kept by the value type itself and by the Create method
                // requiring the value.
                ReportPropertyChanging("FASTSite");
                _FASTSite = StructuralObject.SetValidValue(value, "FASTSite");
                ReportPropertyChanged("FASTSite");
            }
        }
        private global::System.Boolean _FASTSite;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String P1MailerID6 {
            get {
                return _P1MailerID6;
            }
            set {
                ReportPropertyChanging("P1MailerID6");
                _P1MailerID6 = StructuralObject.SetValidValue(value, true, "P1MailerID6");
                ReportPropertyChanged("P1MailerID6");
            }
        }
        private global::System.String _P1MailerID6;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String P1MailerID9 {
            get {
                return _P1MailerID9;
            }
            set {
                ReportPropertyChanging("P1MailerID9");
                _P1MailerID9 = StructuralObject.SetValidValue(value, true, "P1MailerID9");
                ReportPropertyChanged("P1MailerID9");
            }
        }
        private global::System.String _P1MailerID9;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String P1CRID {
            get {
                return _P1CRID;
            }
            set {
                ReportPropertyChanging("P1CRID");
                _P1CRID = StructuralObject.SetValidValue(value, true, "P1CRID");
                ReportPropertyChanged("P1CRID");
            }
        }
        private global::System.String _P1CRID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MailDatLicCode {
            get {
                return _MailDatLicCode;
            }
            set {
                ReportPropertyChanging("MailDatLicCode");
                _MailDatLicCode = StructuralObject.SetValidValue(value, true, "MailDatLicCode");
                ReportPropertyChanged("MailDatLicCode");
            }
        }
        private global::System.String _MailDatLicCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String P1CSAID {
            get {
                return _P1CSAID;
            }
            set {
                ReportPropertyChanging("P1CSAID");
                _P1CSAID = StructuralObject.SetValidValue(value, true, "P1CSAID");
                ReportPropertyChanged("P1CSAID");
            }
        }
        private global::System.String _P1CSAID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FASTDateApproval {
            get {
                return _FASTDateApproval;
            }
            set {
                ReportPropertyChanging("FASTDateApproval");
                // The nullable DateTime overload accepts null, so the approval date can be
                // cleared; readers must check HasValue before using Value.
                _FASTDateApproval = StructuralObject.SetValidValue(value, "FASTDateApproval");
                ReportPropertyChanged("FASTDateApproval");
            }
        }
        private Nullable<global::System.DateTime> _FASTDateApproval;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FASTApprovalKey {
            get {
                return _FASTApprovalKey;
            }
            set {
                ReportPropertyChanging("FASTApprovalKey");
                _FASTApprovalKey = StructuralObject.SetValidValue(value, true, "FASTApprovalKey");
                ReportPropertyChanged("FASTApprovalKey");
            }
        }
        private global::System.String _FASTApprovalKey;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TrackingID {
            get {
                return _TrackingID;
            }
            set {
                ReportPropertyChanging("TrackingID");
                _TrackingID = StructuralObject.SetValidValue(value, true, "TrackingID");
                ReportPropertyChanged("TrackingID");
            }
        }
        private global::System.String _TrackingID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SiteID {
            get {
                return _SiteID;
            }
            set {
                ReportPropertyChanging("SiteID");
                // SiteID is required but is not part of the key, so its setter has no equality
                // guard and may be changed on a tracked entity. Each assignment is reported,
                // including one that repeats the current number.
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency {
            get {
                // GetValidValue returns a copy of the stored array, or null, so editing the
                // returned bytes in place changes neither the entity nor its tracked state. To
                // change the bytes, assign a new array through the setter.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set {
                ReportPropertyChanging("Concurrency");
                // Only assignment through this setter reaches the change tracker; null is allowed
                // because isNullable is true.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
    
    #endregion
    
    }
    /// <summary>
    /// There are no comments for FASTTrailerInfo in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="FASTTrailerInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FASTTrailerInfo : EntityObject {
        /// <summary>
        /// Create a new FASTTrailerInfo object.
        /// </summary>
        /// <param name="fASTTrailerInfoID">Initial value of the FASTTrailerInfoID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static FASTTrailerInfo CreateFASTTrailerInfo(global::System.Int64 fASTTrailerInfoID, global::System.Int32 siteID) {
            // Only the key and the required SiteID are set. The text columns stay null and no
            // Address or Names entity is related, so those links must be assigned afterwards
            // through the navigation or reference properties.
            FASTTrailerInfo fASTTrailerInfo = new FASTTrailerInfo();
            fASTTrailerInfo.FASTTrailerInfoID = fASTTrailerInfoID;
            fASTTrailerInfo.SiteID = siteID;
            return fASTTrailerInfo;
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FASTTrailerInfoID {
            get {
                return _FASTTrailerInfoID;
            }
            set {
                // As with FASTSetupID, an equal value is ignored so that no key-change
                // notification is raised, and a key change on an already tracked entity is
                // refused.
                if (_FASTTrailerInfoID != value) {
                    ReportPropertyChanging("FASTTrailerInfoID");
                    _FASTTrailerInfoID = StructuralObject.SetValidValue(value, "FASTTrailerInfoID");
                    ReportPropertyChanged("FASTTrailerInfoID");
                }
            }
        }
        private global::System.Int64 _FASTTrailerInfoID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BOLNumber {
            get {
                return _BOLNumber;
            }
            set {
                // The BOL, trailer, carrier and URL strings all follow one pattern: null is
                // accepted and every assignment is reported to the tracker.
                ReportPropertyChanging("BOLNumber");
                _BOLNumber = StructuralObject.SetValidValue(value, true, "BOLNumber");
                ReportPropertyChanged("BOLNumber");
            }
        }
        private global::System.String _BOLNumber;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TrailerNumber {
            get {
                return _TrailerNumber;
            }
            set {
                ReportPropertyChanging("TrailerNumber");
                _TrailerNumber = StructuralObject.SetValidValue(value, true, "TrailerNumber");
                ReportPropertyChanged("TrailerNumber");
            }
        }
        private global::System.String _TrailerNumber;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TrailerLength {
            get {
                return _TrailerLength;
            }
            set {
                ReportPropertyChanging("TrailerLength");
                _TrailerLength = StructuralObject.SetValidValue(value, true, "TrailerLength");
                ReportPropertyChanged("TrailerLength");
            }
        }
        private global::System.String _TrailerLength;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CarrierName {
            get {
                return _CarrierName;
            }
            set {
                ReportPropertyChanging("CarrierName");
                _CarrierName = StructuralObject.SetValidValue(value, true, "CarrierName");
                ReportPropertyChanged("CarrierName");
            }
        }
        private global::System.String _CarrierName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String URL {
            get {
                return _URL;
            }
            set {
                ReportPropertyChanging("URL");
                _URL = StructuralObject.SetValidValue(value, true, "URL");
                ReportPropertyChanged("URL");
            }
        }
        private global::System.String _URL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SiteID {
            get {
                return _SiteID;
            }
            set {
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Concurrency {
            get {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set {
                ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The Address that is related to this FASTTrailerInfo.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTTrailerInfo_Address", "Address")]
        public Address Address {
            // XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from walking into
            // the related Address. DataMember lets the DataContract serializer include it, and the
            // class's IsReference=true contract writes shared or circular references as single
            // objects.
            get {
                // Looks up the EntityReference for association FK_FASTTrailerInfo_Address with
                // target role Address and returns its Value. These two strings must match the
                // model and the EdmRelationshipNavigationPropertyAttribute above, or the lookup
                // fails at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("wbDBModel.FK_FASTTrailerInfo_Address", "Address").Value;
            }
            // Setting Value relates this object to the given Address and replaces any earlier one;
            // assigning null removes the relationship.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("wbDBModel.FK_FASTTrailerInfo_Address", "Address").Value = value;
            }
        }
        /// <summary>
        /// The Address that is related to this FASTTrailerInfo.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Address> AddressReference {
            get {
                // Returns the reference object itself, which gives callers Load, IsLoaded and
                // EntityKey for working with the Address when the entity object is not in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("wbDBModel.FK_FASTTrailerInfo_Address", "Address");
            }
            set {
                // A null assignment is ignored. The setter lets the DataContract serializer
                // restore the reference it sees through DataMemberAttribute, and
                // InitializeRelatedReference binds that restored reference to this entity's
                // RelationshipManager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("wbDBModel.FK_FASTTrailerInfo_Address", "Address", value);
                }
            }
        }
        /// <summary>
        /// The Names that is related to this FASTTrailerInfo.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_FASTTrailerInfo_Names", "Names")]
        public Names Name {
            get {
                // Same lookup as Address, but for association FK_FASTTrailerInfo_Names with role
                // Names. The property is called Name while the role is Names; only the strings
                // passed here decide which relationship is used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_FASTTrailerInfo_Names", "Names").Value;
            }
            // Assigning a Names object replaces the current relationship, and null clears it, in
            // the same way as the Address setter.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_FASTTrailerInfo_Names", "Names").Value = value;
            }
        }
        /// <summary>
        /// The Names that is related to this FASTTrailerInfo.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Names> NameReference {
            get {
                // Returns the EntityReference for the Names end, used when the related object must
                // be loaded or its key inspected without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_FASTTrailerInfo_Names", "Names");
            }
            set {
                // Ignores null and otherwise hands the deserialized reference to
                // InitializeRelatedReference, mirroring AddressReference. Both string arguments
                // must stay in step with the getter above.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Names>("wbDBModel.FK_FASTTrailerInfo_Names", "Names", value);
                }
            }
        }

        #endregion
    }
}
