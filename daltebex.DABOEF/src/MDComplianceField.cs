/*
 * Defines the Entity Framework entity for a compliance field. Its scalar properties each hold a
 * column value and report changes to the object context. Its navigation properties reach the
 * linked XTable, rules and rule fields through the entity's RelationshipManager. A new instance
 * comes from CreateMDComplianceField, which fills the key and every required scalar through the
 * same setters used later. Relationship state lives in the RelationshipManager rather than in
 * fields, so XTable and XTableReference read one shared end. MDComplianceRuleField and
 * MDComplianceRuleField1 are two separate associations to the same type.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Entity for one compliance field definition: data type, version range, decimal digits, site,
    /// an optional XTable, and links to rules and rule fields.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDComplianceField")]
    public class MDComplianceField : EntityObject
    {
        /// <summary>
        /// Every non-nullable scalar is a parameter here, so a new field cannot be saved with these
        /// left unset by mistake.
        /// </summary>
        public static MDComplianceField CreateMDComplianceField(global::System.Int32 mDComplianceFieldID, global::System.Byte mDComplianceDataType, global::System.Byte mDVersionIDMin, global::System.Byte mDVersionIDMax, global::System.Byte decimalDigits, global::System.Int32 mDComplianceCodeInt, global::System.Int32 siteID)
        {
            // Example: CreateMDComplianceField(7, 2, 1, 3, 4, 100, 1) gives a field with key 7,
            // data type 2, version range 1 to 3, four decimal digits, code 100 and site 1.
            // Description, IDEAllianceFieldCode and both dates stay null, the XTable link stays
            // null, and the collections stay empty until set.
            return new MDComplianceField() { MDComplianceFieldID = mDComplianceFieldID, MDComplianceDataType = mDComplianceDataType, MDVersionIDMin = mDVersionIDMin, MDVersionIDMax = mDVersionIDMax, DecimalDigits = decimalDigits, MDComplianceCodeInt = mDComplianceCodeInt, SiteID = siteID };
        }
        /// <summary>
        /// Entity key of the field; the context uses it as the entity's identity, so set it before
        /// the entity is added or attached.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 MDComplianceFieldID
        {
            get
            {
                return _MDComplianceFieldID;
            }
            set
            {
                // Change reports fire only when the key really changes, so an attached entity is
                // not marked modified by a repeat assignment.
                if (_MDComplianceFieldID != value)
                {
                    // The changing report comes before the assignment so the tracker can capture
                    // the old value, and the changed report comes after it, once the new value is
                    // in place.
                    ReportPropertyChanging("MDComplianceFieldID");
                    _MDComplianceFieldID = StructuralObject.SetValidValue(value, "MDComplianceFieldID");
                    ReportPropertyChanged("MDComplianceFieldID");
                }
            }
        }
        private global::System.Int32 _MDComplianceFieldID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Passing true lets null through, matching IsNullable=true; unlike the key setter,
                // this one reports a change even when the new text equals the old.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IDEAllianceFieldCode
        {
            get
            {
                return _IDEAllianceFieldCode;
            }
            set
            {
                ReportPropertyChanging("IDEAllianceFieldCode");
                // Same nullable string handling as Description; no length or format check is made
                // on the code here.
                _IDEAllianceFieldCode = StructuralObject.SetValidValue(value, true, "IDEAllianceFieldCode");
                ReportPropertyChanged("IDEAllianceFieldCode");
            }
        }
        private global::System.String _IDEAllianceFieldCode;

        /// <summary>
        /// Byte code for the data type; values are not checked here, so any 0 to 255 is stored.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte MDComplianceDataType
        {
            get
            {
                return _MDComplianceDataType;
            }
            set
            {
                ReportPropertyChanging("MDComplianceDataType");
                // For a value type SetValidValue has nothing to reject, so the byte is stored
                // exactly as given.
                _MDComplianceDataType = StructuralObject.SetValidValue(value, "MDComplianceDataType");
                ReportPropertyChanged("MDComplianceDataType");
            }
        }
        private global::System.Byte _MDComplianceDataType;

        /// <summary>
        /// MDVersionIDMin and MDVersionIDMax are set independently; no setter checks that Min does
        /// not exceed Max.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte MDVersionIDMin
        {
            get
            {
                return _MDVersionIDMin;
            }
            set
            {
                ReportPropertyChanging("MDVersionIDMin");
                // Example: setting MDVersionIDMin to 5 while MDVersionIDMax is 3 is stored without
                // complaint, so a range built from the pair can come out reversed.
                _MDVersionIDMin = StructuralObject.SetValidValue(value, "MDVersionIDMin");
                ReportPropertyChanged("MDVersionIDMin");
            }
        }
        private global::System.Byte _MDVersionIDMin;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte MDVersionIDMax
        {
            get
            {
                return _MDVersionIDMax;
            }
            set
            {
                ReportPropertyChanging("MDVersionIDMax");
                // Changing Max never touches Min; the reports here name only this property, so the
                // tracker marks only this column.
                _MDVersionIDMax = StructuralObject.SetValidValue(value, "MDVersionIDMax");
                ReportPropertyChanged("MDVersionIDMax");
            }
        }
        private global::System.Byte _MDVersionIDMax;

        /// <summary>
        /// Byte range bounds it to 0 to 255 digits; no further limit is applied here.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte DecimalDigits
        {
            get
            {
                return _DecimalDigits;
            }
            set
            {
                ReportPropertyChanging("DecimalDigits");
                _DecimalDigits = StructuralObject.SetValidValue(value, "DecimalDigits");
                ReportPropertyChanged("DecimalDigits");
            }
        }
        private global::System.Byte _DecimalDigits;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MDComplianceCodeInt
        {
            get
            {
                return _MDComplianceCodeInt;
            }
            set
            {
                ReportPropertyChanging("MDComplianceCodeInt");
                // Required Int32 with no range check; zero and negative values are stored as
                // given.
                _MDComplianceCodeInt = StructuralObject.SetValidValue(value, "MDComplianceCodeInt");
                ReportPropertyChanged("MDComplianceCodeInt");
            }
        }
        private global::System.Int32 _MDComplianceCodeInt;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                ReportPropertyChanging("DateTimeAdded");
                // Nullable, and nothing in this class stamps it; unless a caller assigns a time it
                // is saved as null.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                ReportPropertyChanging("DateTimeUpdated");
                // Not refreshed when other properties change; it keeps its old value unless a
                // caller sets it.
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;

        /// <summary>
        /// Required site id; zero is accepted since no setter checks it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        /// XML and SOAP serialization skip this link while the data contract keeps it;
        /// IsReference=true on the class lets the data contract serializer write shared or circular
        /// references once instead of looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceField_XTable_MDFileName", "XTable")]
        public XTable XTable
        {
            get
            {
                // Null when no XTable is linked or it is not loaded; load through XTableReference
                // when lazy loading is off.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_MDComplianceField_XTable_MDFileName", "XTable").Value;
            }
            // Assigning an XTable links this field to it, and assigning null removes the link,
            // unlike XTableReference, whose setter ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_MDComplianceField_XTable_MDFileName", "XTable").Value = value;
            }
        }
        /// <summary>
        /// Hidden from property grids and designers; use it to call Load, or to read or set the
        /// XTable's EntityKey without fetching the XTable.
        /// </summary>
        [Browsable(false)]
        [DataMemberAttribute()]
        public EntityReference<XTable> XTableReference
        {
            get
            {
                // Returns the same reference object the XTable property reads, so a Load here
                // makes XTable non-null when a linked row exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_MDComplianceField_XTable_MDFileName", "XTable");
            }
            set
            {
                // A null assignment is ignored, so this never clears the XTable link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_MDComplianceField_XTable_MDFileName", "XTable", value);
                }
            }
        }

        /// <summary>
        /// Rules whose MDComplianceFieldID foreign key points at this field.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceRule")]
        public EntityCollection<MDComplianceRule> MDComplianceRule
        {
            get
            {
                // Empty until loaded or filled, so a count of zero does not show that the store
                // has no rules for this field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDComplianceRule>("wbDBModel.FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceRule");
            }
            set
            {
                // Null is skipped, so a deserializer that assigns null leaves the tracked
                // collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDComplianceRule>("wbDBModel.FK_MDComplianceRule_MDComplianceField_MDComplianceFieldID", "MDComplianceRule", value);
                }
            }
        }

        /// <summary>
        /// Rule fields linked through the MDComplianceFieldID foreign key; MDComplianceRuleField1
        /// holds the other association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceRuleField")]
        public EntityCollection<MDComplianceRuleField> MDComplianceRuleField
        {
            get
            {
                // Adding a rule field here sets that rule field's end of the MDComplianceFieldID
                // association to this field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDComplianceRuleField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceRuleField");
            }
            set
            {
                // Same null guard as the other collections; only a non-null collection is passed
                // to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDComplianceRuleField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldID", "MDComplianceRuleField", value);
                }
            }
        }

        /// <summary>
        /// Second association to the same rule field type, through the MDComplianceFieldIDLookup
        /// foreign key; the same rule field can appear in both collections when both keys point
        /// here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceRuleField")]
        public EntityCollection<MDComplianceRuleField> MDComplianceRuleField1
        {
            get
            {
                // Uses the Lookup association name, not the one in MDComplianceRuleField, so
                // adding a rule field here changes only its lookup link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDComplianceRuleField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceRuleField");
            }
            set
            {
                // Null is ignored so the existing collection is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDComplianceRuleField>("wbDBModel.FK_MDComplianceRuleField_MDComplianceField_MDComplianceFieldIDLookup", "MDComplianceRuleField", value);
                }
            }
        }
    }
}
