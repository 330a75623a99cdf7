/*
 * Holds one row of the wbDBModel Phone entity as an Entity Framework EntityObject. It has an Int32
 * key PhoneID, four optional text columns, the non-nullable IsInternational, OrderNo,
 * PhoneIDBasedOn and SiteID, and optional added and updated timestamps. CreatePhone sets only the
 * non-nullable columns. The scalar setters share one sequence of hook, report, validate, report
 * and hook, and only PhoneID skips that sequence when the value is unchanged. Three navigation
 * pairs, Country, XTable and Name, each consist of a value property and an EntityReference
 * property that read and write the same RelationshipManager entry, named by relationship and role
 * strings that must match the model.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="Phone")]
    public partial class Phone : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Phone object.
        /// </summary>
        /// <param name="phoneID">Initial value of the PhoneID property.</param>
        /// <param name="isInternational">Initial value of the IsInternational property.</param>
        /// <param name="orderNo">Initial value of the OrderNo property.</param>
        /// <param name="phoneIDBasedOn">Initial value of the PhoneIDBasedOn property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static Phone CreatePhone(global::System.Int32 phoneID, global::System.Byte isInternational, global::System.Int32 orderNo, global::System.Int32 phoneIDBasedOn, global::System.Int32 siteID)
        {
            // CreatePhone sets each of the five non-nullable columns through its property. The
            // four strings and two timestamps stay null, and the three navigation references start
            // empty on the new object.
            Phone phone = new Phone();
            phone.PhoneID = phoneID;
            phone.IsInternational = isInternational;
            phone.OrderNo = orderNo;
            phone.PhoneIDBasedOn = phoneIDBasedOn;
            phone.SiteID = siteID;
            return phone;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PhoneID
        {
            get
            {
                return _PhoneID;
            }
            set
            {
                // The key setter compares first, so reassigning the current PhoneID, for example 7
                // to an ID of 7, raises no hooks or notifications. The non-key setters below
                // report every assignment.
                if (_PhoneID != value)
                {
                    // OnPhoneIDChanging sees the new value while _PhoneID still holds the old one.
                    // An exception thrown there stops the change before the tracker is told.
                    OnPhoneIDChanging(value);
                    ReportPropertyChanging("PhoneID");
                    _PhoneID = StructuralObject.SetValidValue(value, "PhoneID");
                    ReportPropertyChanged("PhoneID");
                    OnPhoneIDChanged();
                }
            }
        }
        /// <summary>
        /// Writing _PhoneID directly skips the hooks and change tracking, so the property should be
        /// used for any assignment.
        /// </summary>
        private global::System.Int32 _PhoneID;
        /// <summary>
        /// When no other part of the partial class implements these hooks, the compiler removes the
        /// calls.
        /// </summary>
        partial void OnPhoneIDChanging(global::System.Int32 value);
        partial void OnPhoneIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PhoneNumber
        {
            get
            {
                return _PhoneNumber;
            }
            set
            {
                OnPhoneNumberChanging(value);
                ReportPropertyChanging("PhoneNumber");
                // The true argument makes null acceptable for this nullable string column; with
                // false, SetValidValue would throw on null. An empty string is kept as an empty
                // string, distinct from null.
                _PhoneNumber = StructuralObject.SetValidValue(value, true, "PhoneNumber");
                ReportPropertyChanged("PhoneNumber");
                OnPhoneNumberChanged();
            }
        }
        private global::System.String _PhoneNumber;
        partial void OnPhoneNumberChanging(global::System.String value);
        partial void OnPhoneNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Extension
        {
            get
            {
                return _Extension;
            }
            set
            {
                OnExtensionChanging(value);
                ReportPropertyChanging("Extension");
                // Extension follows the same rule as PhoneNumber: null is allowed, and the value
                // is stored without trimming or reformatting.
                _Extension = StructuralObject.SetValidValue(value, true, "Extension");
                ReportPropertyChanged("Extension");
                OnExtensionChanged();
            }
        }
        private global::System.String _Extension;
        partial void OnExtensionChanging(global::System.String value);
        partial void OnExtensionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is free text here and can be null; the setter places no limit on which
                // strings it accepts.
                _Status = StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IsInternational
        {
            get
            {
                return _IsInternational;
            }
            set
            {
                OnIsInternationalChanging(value);
                ReportPropertyChanging("IsInternational");
                // IsInternational is a byte rather than a bool, so the setter accepts any value
                // from 0 to 255 and does not limit it to 0 or 1. A default-constructed Phone holds
                // 0.
                _IsInternational = StructuralObject.SetValidValue(value, "IsInternational");
                ReportPropertyChanged("IsInternational");
                OnIsInternationalChanged();
            }
        }
        private global::System.Byte _IsInternational;
        partial void OnIsInternationalChanging(global::System.Byte value);
        partial void OnIsInternationalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // OrderNo is a non-nullable Int32 with no range check, so negative numbers and
                // duplicates across phones are accepted at this level.
                _OrderNo = StructuralObject.SetValidValue(value, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.Int32 _OrderNo;
        partial void OnOrderNoChanging(global::System.Int32 value);
        partial void OnOrderNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PhoneIDBasedOn
        {
            get
            {
                return _PhoneIDBasedOn;
            }
            set
            {
                OnPhoneIDBasedOnChanging(value);
                ReportPropertyChanging("PhoneIDBasedOn");
                // PhoneIDBasedOn is a plain non-nullable Int32 and not an entity key, so unlike
                // PhoneID its setter reports a change even when the same value is assigned again.
                _PhoneIDBasedOn = StructuralObject.SetValidValue(value, "PhoneIDBasedOn");
                ReportPropertyChanged("PhoneIDBasedOn");
                OnPhoneIDBasedOnChanged();
            }
        }
        private global::System.Int32 _PhoneIDBasedOn;
        partial void OnPhoneIDBasedOnChanging(global::System.Int32 value);
        partial void OnPhoneIDBasedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                // CreatePhone leaves both timestamps null, and the setters do not stamp them
                // automatically, so callers must assign DateTimeAdded and DateTimeUpdated
                // themselves.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                // SiteID is required by CreatePhone because the column is non-nullable; otherwise
                // it holds 0.
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private global::System.Int32 _SiteID;
        partial void OnSiteIDChanging(global::System.Int32 value);
        partial void OnSiteIDChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Phone_Country", "Country")]
        public global::daltebex.DABOEF.Country Country
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serialization from following this
            // relationship. DataMemberAttribute, together with IsReference=true on the class, lets
            // data contract serialization include the relationship and keep a shared Country as
            // one reference.
            get
            {
                // Returns the Value of the FK_Phone_Country reference with role Country, which is
                // null when no Country is related or the reference has not been loaded.
                // CountryReference exposes IsLoaded and Load for explicit loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.Country>("wbDBModel.FK_Phone_Country", "Country").Value;
            }
            // Writing sets the same reference's Value, so assigning null removes the relationship,
            // and assigning a Country relates it to this Phone.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.Country>("wbDBModel.FK_Phone_Country", "Country").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Country> CountryReference
        {
            get
            {
                // Returns the EntityReference object itself, through which callers can check
                // IsLoaded, call Load, or read EntityKey to see the foreign key without loading
                // the Country.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.Country>("wbDBModel.FK_Phone_Country", "Country");
            }
            set
            {
                // A null value is ignored, leaving the current reference in place. A non-null
                // value is passed to InitializeRelatedReference, which lets the data contract
                // serializer restore the reference when a Phone is read back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.Country>("wbDBModel.FK_Phone_Country", "Country", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Phone_XTable", "XTable")]
        public global::daltebex.DABOEF.XTable XTable
        {
            get
            {
                // Same pattern as Country, but over FK_Phone_XTable with role XTable. The result
                // is null when nothing is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.XTable>("wbDBModel.FK_Phone_XTable", "XTable").Value;
            }
            // Assigning null through this setter removes the XTable relationship; assigning an
            // entity replaces the related one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.XTable>("wbDBModel.FK_Phone_XTable", "XTable").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<XTable> XTableReference
        {
            get
            {
                // Returns the EntityReference used for loading and key inspection, and it shares
                // its relationship entry with the XTable property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.XTable>("wbDBModel.FK_Phone_XTable", "XTable");
            }
            set
            {
                // A null is ignored, so setting XTableReference to null cannot clear the
                // relationship; assign null to XTable for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.XTable>("wbDBModel.FK_Phone_XTable", "XTable", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Phone_Names", "Name")]
        public global::daltebex.DABOEF.Names Name
        {
            get
            {
                // The property is named Name, its type is Names and its role string is "Name"; the
                // role string and the relationship name FK_Phone_Names must match the model
                // exactly, or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.Names>("wbDBModel.FK_Phone_Names", "Name").Value;
            }
            // Assigning null clears the relationship, in the same way as the Country setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.Names>("wbDBModel.FK_Phone_Names", "Name").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Names> NameReference
        {
            get
            {
                // Gives access to IsLoaded, Load and EntityKey for the Names end without loading
                // the entity first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.Names>("wbDBModel.FK_Phone_Names", "Name");
            }
            set
            {
                // Only a non-null reference is passed on to InitializeRelatedReference; assigning
                // null leaves the existing reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.Names>("wbDBModel.FK_Phone_Names", "Name", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region ComplexTypes
    #endregion
}
