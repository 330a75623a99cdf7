/*
 * Defines an Entity Framework ObjectContext-style entity that maps to the "XTable" entity type in
 * the "wbDBModel" conceptual model. Each scalar property wraps a private field. Its setter calls
 * ReportPropertyChanging, then StructuralObject.SetValidValue, then ReportPropertyChanged, so a
 * context that tracks the instance can record the change. Navigation properties hand their
 * collections to the RelationshipManager inherited from EntityObject, keyed by association name
 * and target role. CreateXTable fills in the non-nullable columns. Serializable and DataContract
 * let instances travel over WCF, and XmlIgnore and SoapIgnore keep the related collections out of
 * XML and SOAP output.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using daltebex.Shasta.Framework;
using System.Xml.Serialization;

using System.ServiceModel;
using System.Runtime.Serialization;
using daltebex.Helpers.Data;
using daltebex.Helpers.Notifications;
using NLog;
using System.Security.AccessControl;

namespace daltebex.DABOEF
{
    /// <summary>
    /// With IsReference = true, the DataContractSerializer writes shared objects once and refers to
    /// them by id. This lets an XTable and the entities in its related collections point back at
    /// each other without endless nesting.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "wbDBModel", Name = "XTable")]
    [DataContract(IsReference = true)]
    public class XTable : EntityObject
    {
        /// <summary>
        /// Backing fields are written only through the property setters or the factory below, so
        /// every change passes through the change-reporting calls.
        /// </summary>
        private int _XTableID;
        private string _RecType;
        private string _Description;
        private string _CodeID;
        private int _CodeIDInt;
        /// <summary>
        /// IsProtected and IsHidden are stored as bytes, and nothing here limits them to 0 or 1.
        /// Any value from 0 to 255 is accepted and passed through unchanged.
        /// </summary>
        private byte _IsProtected;
        private byte _IsHidden;
        private string _Status;
        private string _Category;
        private string _Type;
        private string _Classification;
        /// <summary>
        /// The two timestamps are nullable and nothing in this class sets them. They stay null
        /// unless a caller or the data store supplies a value.
        /// </summary>
        private Nullable<DateTime> _DateTimeAdded;
        private Nullable<DateTime> _DateTimeUpdated;
        private int _SiteID;

        /// <summary>
        /// Sets exactly the five properties whose mapping says IsNullable = false; every string and
        /// both dates stay null. For example, CreateXTable(7, 0, 1, 0, 3) gives XTableID 7,
        /// CodeIDInt 0, IsProtected 1, IsHidden 0 and SiteID 3. The new object is not attached to
        /// any context here, so it is tracked only once a caller adds or attaches it.
        /// </summary>
        public static XTable CreateXTable(int xTableID, int codeIDInt, byte isProtected, byte isHidden, int siteID)
        {
            XTable aXTable = new XTable();
            // Because the key setter skips equal values, passing 0 for xTableID leaves the field
            // at its default and raises no change notifications.
            aXTable.XTableID = xTableID;
            aXTable.CodeIDInt = codeIDInt;
            aXTable.IsProtected = isProtected;
            aXTable.IsHidden = isHidden;
            aXTable.SiteID = siteID;
           
            return aXTable;
        }

        /// <summary>
        /// Entity key property. It is the only setter here that compares before writing, so
        /// assigning the value it already holds does nothing. Other setters report a change even
        /// when the value is the same.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int XTableID
        {
            get
            {
                return _XTableID;
            }
            set
            {
                if (_XTableID != value)
                {
                    ReportPropertyChanging("XTableID");
                    // For value types, SetValidValue takes no nullability flag and simply returns
                    // the value it is given.
                    _XTableID = StructuralObject.SetValidValue(value, "XTableID");
                    ReportPropertyChanged("XTableID");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string RecType
        {
            get
            {
                return _RecType;
            }
            set
            {
                // The change is reported without comparing old and new values. On a tracked
                // entity, writing the same string back still marks RecType as modified.
                ReportPropertyChanging("RecType");
                // The true argument is the isNullable flag matching the mapping, so null is
                // accepted here. With false, a null value would make SetValidValue throw a
                // ConstraintException.
                _RecType = StructuralObject.SetValidValue(value, true, "RecType");
                ReportPropertyChanged("RecType");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string CodeID
        {
            get
            {
                return _CodeID;
            }
            set
            {
                ReportPropertyChanging("CodeID");
                _CodeID = StructuralObject.SetValidValue(value, true, "CodeID");
                ReportPropertyChanged("CodeID");
            }
        }

        /// <summary>
        /// Non-nullable integer that sits beside the nullable string CodeID. The two setters are
        /// independent, so nothing here keeps CodeID and CodeIDInt consistent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int CodeIDInt
        {
            get
            {
                return _CodeIDInt;
            }
            set
            {
                ReportPropertyChanging("CodeIDInt");
                _CodeIDInt = StructuralObject.SetValidValue(value, "CodeIDInt");
                ReportPropertyChanged("CodeIDInt");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public byte IsProtected
        {
            get
            {
                return _IsProtected;
            }
            set
            {
                ReportPropertyChanging("IsProtected");
                _IsProtected = StructuralObject.SetValidValue(value, "IsProtected");
                ReportPropertyChanged("IsProtected");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public byte IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                ReportPropertyChanging("IsHidden");
                _IsHidden = StructuralObject.SetValidValue(value, "IsHidden");
                ReportPropertyChanged("IsHidden");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Category
        {
            get
            {
                return _Category;
            }
            set
            {
                ReportPropertyChanging("Category");
                _Category = StructuralObject.SetValidValue(value, true, "Category");
                ReportPropertyChanged("Category");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, true, "Type");
                ReportPropertyChanged("Type");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Classification
        {
            get
            {
                return _Classification;
            }
            set
            {
                ReportPropertyChanging("Classification");
                _Classification = StructuralObject.SetValidValue(value, true, "Classification");
                ReportPropertyChanged("Classification");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                ReportPropertyChanging("DateTimeAdded");
                // Uses the Nullable<DateTime> overload, so assigning null clears the stored
                // timestamp.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> DateTimeUpdated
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
        /// Not part of the key, yet it is still non-nullable, which is why CreateXTable requires
        /// it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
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

        /// <summary>
        /// The collection is left out of XML and SOAP serialization but kept as a DataMember. Only
        /// DataContract serialization carries the related entities.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_MDComplianceField_XTable_MDFileName", "MDComplianceField")]
        public EntityCollection<MDComplianceField> MDComplianceField
        {
            get
            {
                // GetRelatedCollection returns the collection for the named association and target
                // role, creating an empty one on first use. Related rows show up in it only once
                // they are loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDComplianceField>("wbDBModel.FK_MDComplianceField_XTable_MDFileName", "MDComplianceField");
            }
            set
            {
                // A null value is ignored, so the existing collection stays in place. The
                // DataMember attribute means the DataContract deserializer assigns this property,
                // and the non-null collection it builds is handed to InitializeRelatedCollection.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDComplianceField>("wbDBModel.FK_MDComplianceField_XTable_MDFileName", "MDComplianceField", value);
                }
            }
        }

        /// <summary>
        /// The association string is used exactly as written and must match the model. The role
        /// name is what selects the MDComplianceRule end.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_MDComplianceRule_XTable_MDComplianceLevel", "MDComplianceRule")]
        public EntityCollection<MDComplianceRule> MDComplianceRule
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MDComplianceRule>("wbDBModel.FK_MDComplianceRule_XTable_MDComplianceLevel", "MDComplianceRule");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MDComplianceRule>("wbDBModel.FK_MDComplianceRule_XTable_MDComplianceLevel", "MDComplianceRule", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as above, for EMail entities reached through "FK_EMail_XTable".
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_EMail_XTable", "EMail")]
        public EntityCollection<EMail> EMail
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMail>("wbDBModel.FK_EMail_XTable", "EMail");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMail>("wbDBModel.FK_EMail_XTable", "EMail", value);
                }
            }
        }

        /// <summary>
        /// Exposes NamesCat rows linked through "FK_NamesCat_XTable", using the same get and
        /// null-guarded set pattern.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_NamesCat_XTable", "NamesCat")]
        public EntityCollection<NamesCat> NamesCat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NamesCat>("wbDBModel.FK_NamesCat_XTable", "NamesCat");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NamesCat>("wbDBModel.FK_NamesCat_XTable", "NamesCat", value);
                }
            }
        }

        /// <summary>
        /// Exposes Phone rows linked through "FK_Phone_XTable".
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_Phone_XTable", "Phone")]
        public EntityCollection<Phone> Phone
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Phone>("wbDBModel.FK_Phone_XTable", "Phone");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Phone>("wbDBModel.FK_Phone_XTable", "Phone", value);
                }
            }
        }

        /// <summary>
        /// The property is called Addresses, but the role string is "Address". The role, not the
        /// property name, has to match the model.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_Address_XTable_AddressType", "Address")]
        public EntityCollection<Address> Addresses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Address>("wbDBModel.FK_Address_XTable_AddressType", "Address");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Address>("wbDBModel.FK_Address_XTable_AddressType", "Address", value);
                }
            }
        }

        /// <summary>
        /// Names, Names1, Names2 and Names_1 all hold Names entities with role "Name". Only the
        /// association string tells them apart: "FK_Names_XTable_Prefix" here. Copying one of these
        /// properties without changing that string would return the wrong set of rows.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_Names_XTable_Prefix", "Name")]
        public EntityCollection<Names> Names
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Names>("wbDBModel.FK_Names_XTable_Prefix", "Name");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Names>("wbDBModel.FK_Names_XTable_Prefix", "Name", value);
                }
            }
        }

        /// <summary>
        /// Names1 reads the Names rows linked through the "FK_Names_XTable_Suffix" association.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_Names_XTable_Suffix", "Name")]
        public EntityCollection<Names> Names1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Names>("wbDBModel.FK_Names_XTable_Suffix", "Name");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Names>("wbDBModel.FK_Names_XTable_Suffix", "Name", value);
                }
            }
        }

        /// <summary>
        /// Names2 reads the Names rows linked through the "FK_Names_XTable_Title" association.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_Names_XTable_Title", "Name")]
        public EntityCollection<Names> Names2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Names>("wbDBModel.FK_Names_XTable_Title", "Name");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Names>("wbDBModel.FK_Names_XTable_Title", "Name", value);
                }
            }
        }

        /// <summary>
        /// Names_1 reads the Names rows linked through the "FK_Names_XTable_NameCodeType"
        /// association.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("wbDBModel", "FK_Names_XTable_NameCodeType", "Name")]
        public EntityCollection<Names> Names_1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Names>("wbDBModel.FK_Names_XTable_NameCodeType", "Name");
            }
            set
            {
                // As in the other navigation setters, null is ignored, so deserializing a missing
                // collection keeps the existing one.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Names>("wbDBModel.FK_Names_XTable_NameCodeType", "Name", value);
                }
            }
        }
    }
}
