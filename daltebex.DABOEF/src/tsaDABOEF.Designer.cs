namespace daltebex.DABOEF {    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DSZipFl")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DSZipFl : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DSZipFl object.
        /// </summary>
        /// <param name="dSZipFlID">Initial value of the DSZipFlID property.</param>
        public static DSZipFl CreateDSZipFl(global::System.Int64 dSZipFlID)
        {
            DSZipFl dSZipFl = new DSZipFl();
            dSZipFl.DSZipFlID = dSZipFlID;
            return dSZipFl;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 DSZipFlID
        {
            get
            {
                return _DSZipFlID;
            }
            set
            {
                if (_DSZipFlID != value)
                {
                    ReportPropertyChanging("DSZipFlID");
                    _DSZipFlID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DSZipFlID");
                    ReportPropertyChanged("DSZipFlID");
                }
            }
        }
        private global::System.Int64 _DSZipFlID;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Site
        {
            get
            {
                return _Site;
            }
            set
            {
                ReportPropertyChanging("Site");
                _Site = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Site");
                ReportPropertyChanged("Site");
            }
        }
        private global::System.String _Site;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                ReportPropertyChanging("Discount");
                _Discount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Discount");
                ReportPropertyChanged("Discount");
            }
        }
        private global::System.String _Discount;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                ReportPropertyChanging("ZipCode");
                _ZipCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ZipCode");
                ReportPropertyChanged("ZipCode");
            }
        }
        private global::System.String _ZipCode;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CRRTType
        {
            get
            {
                return _CRRTType;
            }
            set
            {
                ReportPropertyChanging("CRRTType");
                _CRRTType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CRRTType");
                ReportPropertyChanged("CRRTType");
            }
        }
        private global::System.String _CRRTType;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PalletCode
        {
            get
            {
                return _PalletCode;
            }
            set
            {
                ReportPropertyChanging("PalletCode");
                _PalletCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PalletCode");
                ReportPropertyChanged("PalletCode");
            }
        }
        private global::System.String _PalletCode;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhysicalMailClass
        {
            get
            {
                return _PhysicalMailClass;
            }
            set
            {
                ReportPropertyChanging("PhysicalMailClass");
                _PhysicalMailClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhysicalMailClass");
                ReportPropertyChanged("PhysicalMailClass");
            }
        }
        private global::System.String _PhysicalMailClass;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhysicalMailShape
        {
            get
            {
                return _PhysicalMailShape;
            }
            set
            {
                ReportPropertyChanging("PhysicalMailShape");
                _PhysicalMailShape = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhysicalMailShape");
                ReportPropertyChanged("PhysicalMailShape");
            }
        }
        private global::System.String _PhysicalMailShape;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateEffectiveStart
        {
            get
            {
                return _DateEffectiveStart;
            }
            set
            {
                ReportPropertyChanging("DateEffectiveStart");
                _DateEffectiveStart = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateEffectiveStart");
                ReportPropertyChanged("DateEffectiveStart");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateEffectiveStart;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateEffectiveEnd
        {
            get
            {
                return _DateEffectiveEnd;
            }
            set
            {
                ReportPropertyChanging("DateEffectiveEnd");
                _DateEffectiveEnd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateEffectiveEnd");
                ReportPropertyChanged("DateEffectiveEnd");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateEffectiveEnd;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateActualDropEnd
        {
            get
            {
                return _DateActualDropEnd;
            }
            set
            {
                ReportPropertyChanging("DateActualDropEnd");
                _DateActualDropEnd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateActualDropEnd");
                ReportPropertyChanged("DateActualDropEnd");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateActualDropEnd;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateDefaultDropEnd
        {
            get
            {
                return _DateDefaultDropEnd;
            }
            set
            {
                ReportPropertyChanging("DateDefaultDropEnd");
                _DateDefaultDropEnd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateDefaultDropEnd");
                ReportPropertyChanged("DateDefaultDropEnd");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateDefaultDropEnd;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NassCode
        {
            get
            {
                return _NassCode;
            }
            set
            {
                ReportPropertyChanging("NassCode");
                _NassCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NassCode");
                ReportPropertyChanged("NassCode");
            }
        }
        private global::System.String _NassCode;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateLastUpdate
        {
            get
            {
                return _DateLastUpdate;
            }
            set
            {
                ReportPropertyChanging("DateLastUpdate");
                _DateLastUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateLastUpdate");
                ReportPropertyChanged("DateLastUpdate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateLastUpdate;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelZip
        {
            get
            {
                return _LabelZip;
            }
            set
            {
                ReportPropertyChanging("LabelZip");
                _LabelZip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelZip");
                ReportPropertyChanged("LabelZip");
            }
        }
        private global::System.String _LabelZip;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LocaleCode
        {
            get
            {
                return _LocaleCode;
            }
            set
            {
                ReportPropertyChanging("LocaleCode");
                _LocaleCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LocaleCode");
                ReportPropertyChanged("LocaleCode");
            }
        }
        private global::System.String _LocaleCode;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FacilityType
        {
            get
            {
                return _FacilityType;
            }
            set
            {
                ReportPropertyChanging("FacilityType");
                _FacilityType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FacilityType");
                ReportPropertyChanged("FacilityType");
            }
        }
        private global::System.String _FacilityType;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RecordStatus
        {
            get
            {
                return _RecordStatus;
            }
            set
            {
                ReportPropertyChanging("RecordStatus");
                _RecordStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecordStatus");
                ReportPropertyChanged("RecordStatus");
            }
        }
        private global::System.String _RecordStatus;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DSVersion
        {
            get
            {
                return _DSVersion;
            }
            set
            {
                ReportPropertyChanging("DSVersion");
                _DSVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DSVersion");
                ReportPropertyChanged("DSVersion");
            }
        }
        private global::System.String _DSVersion;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelZip2
        {
            get
            {
                return _LabelZip2;
            }
            set
            {
                ReportPropertyChanging("LabelZip2");
                _LabelZip2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelZip2");
                ReportPropertyChanged("LabelZip2");
            }
        }
        private global::System.String _LabelZip2;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelZip3
        {
            get
            {
                return _LabelZip3;
            }
            set
            {
                ReportPropertyChanging("LabelZip3");
                _LabelZip3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelZip3");
                ReportPropertyChanged("LabelZip3");
            }
        }
        private global::System.String _LabelZip3;

        #endregion

    
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="EMail")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EMail : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EMail object.
        /// </summary>
        /// <param name="eMailID">Initial value of the EMailID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static EMail CreateEMail(global::System.Int32 eMailID, global::System.Int32 siteID)
        {
            EMail eMail = new EMail();
            eMail.EMailID = eMailID;
            eMail.SiteID = siteID;
            return eMail;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMailID
        {
            get
            {
                return _EMailID;
            }
            set
            {
                if (_EMailID != value)
                {
                    ReportPropertyChanging("EMailID");
                    _EMailID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "EMailID");
                    ReportPropertyChanged("EMailID");
                }
            }
        }
        private global::System.Int32 _EMailID;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMailAddress
        {
            get
            {
                return _EMailAddress;
            }
            set
            {
                ReportPropertyChanging("EMailAddress");
                _EMailAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EMailAddress");
                ReportPropertyChanged("EMailAddress");
            }
        }
        private global::System.String _EMailAddress;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private global::System.String _Status;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeAdded;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeUpdated;
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            set
                    {
                        ReportPropertyChanging("SiteID");
                        _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                        ReportPropertyChanged("SiteID");
                    }
        }
        private global::System.Int32 _SiteID;

        #endregion
        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_EMail_XTable", "XTable")]
        public XTable XTable
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_EMail_XTable", "XTable").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_EMail_XTable", "XTable").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<XTable> XTableReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<XTable>("wbDBModel.FK_EMail_XTable", "XTable");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<XTable>("wbDBModel.FK_EMail_XTable", "XTable", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_EMail_Names", "Name")]
        public Names Name
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_EMail_Names", "Name").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_EMail_Names", "Name").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Names> NameReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Names>("wbDBModel.FK_EMail_Names", "Name");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Names>("wbDBModel.FK_EMail_Names", "Name", value);
                }
            }
        }

        #endregion

    
    }
}
