namespace daltebex.DABOEF
{
    using System.Data.Objects.DataClasses;

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="ProvisionInfo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ProvisionInfo : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static ProvisionInfo CreateProvisionInfo(global::System.Int64 provisionInfoID, global::System.String apiKey, global::System.String apiAccessID, global::System.Boolean isProvisioned, global::System.String applicationName, global::System.Int64 companyID, global::System.Int64 requestorID, global::System.String nameCompany, global::System.Int64 companyLocID, global::System.String nameLocation, global::System.String zipCode, global::System.String state, global::System.String pCSSent, global::System.String pCSTaken, global::System.Int32 siteID, global::System.String cRID, global::System.Boolean pdfIsCRIDSubDirectorySelected, global::System.Boolean pdfUseCustomNaming, global::System.Boolean xmlIsCRIDSubDirectorySelected, global::System.Boolean xmlUseCustomNaming, global::System.Boolean isEnterprise)
        {
            ProvisionInfo provisionInfo = new ProvisionInfo();
            provisionInfo.ProvisionInfoID = provisionInfoID;
            provisionInfo.ApiKey = apiKey;
            provisionInfo.ApiAccessID = apiAccessID;
            provisionInfo.IsProvisioned = isProvisioned;
            provisionInfo.ApplicationName = applicationName;
            provisionInfo.CompanyID = companyID;
            provisionInfo.RequestorID = requestorID;
            provisionInfo.NameCompany = nameCompany;
            provisionInfo.CompanyLocID = companyLocID;
            provisionInfo.NameLocation = nameLocation;
            provisionInfo.ZipCode = zipCode;
            provisionInfo.State = state;
            provisionInfo.PCSSent = pCSSent;
            provisionInfo.PCSTaken = pCSTaken;
            provisionInfo.SiteID = siteID;
            provisionInfo.CRID = cRID;
            provisionInfo.PdfIsCRIDSubDirectorySelected = pdfIsCRIDSubDirectorySelected;
            provisionInfo.PdfUseCustomNaming = pdfUseCustomNaming;
            provisionInfo.XmlIsCRIDSubDirectorySelected = xmlIsCRIDSubDirectorySelected;
            provisionInfo.XmlUseCustomNaming = xmlUseCustomNaming;
            provisionInfo.IsEnterprise = isEnterprise;

            return provisionInfo;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ProvisionInfoID
        {
            get
            {
                return _ProvisionInfoID;
            }
            set
            {
                if (_ProvisionInfoID != value)
                {
                    this.ReportPropertyChanging("ProvisionInfoID");
                    _ProvisionInfoID = StructuralObject.SetValidValue(value, "ProvisionInfoID");
                    this.ReportPropertyChanged("ProvisionInfoID");
                }
            }
        }
        private global::System.Int64 _ProvisionInfoID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApiKey
        {
            get
            {
                return _ApiKey;
            }
            set
            {
                this.ReportPropertyChanging("ApiKey");
                _ApiKey = StructuralObject.SetValidValue(value, false, "ApiKey");
                this.ReportPropertyChanged("ApiKey");
            }
        }
        private global::System.String _ApiKey;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApiAccessID
        {
            get
            {
                return _ApiAccessID;
            }
            set
            {
                this.ReportPropertyChanging("ApiAccessID");
                _ApiAccessID = StructuralObject.SetValidValue(value, false, "ApiAccessID");
                this.ReportPropertyChanged("ApiAccessID");
            }
        }
        private global::System.String _ApiAccessID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsProvisioned
        {
            get
            {
                return _IsProvisioned;
            }
            set
            {
                this.ReportPropertyChanging("IsProvisioned");
                _IsProvisioned = StructuralObject.SetValidValue(value, "IsProvisioned");
                this.ReportPropertyChanged("IsProvisioned");
            }
        }
        private global::System.Boolean _IsProvisioned;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationName");
                _ApplicationName = StructuralObject.SetValidValue(value, false, "ApplicationName");
                this.ReportPropertyChanged("ApplicationName");
            }
        }
        private global::System.String _ApplicationName;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CompanyID
        {
            get
            {
                return _CompanyID;
            }
            set
            {
                this.ReportPropertyChanging("CompanyID");
                _CompanyID = StructuralObject.SetValidValue(value, "CompanyID");
                this.ReportPropertyChanged("CompanyID");
            }
        }
        private global::System.Int64 _CompanyID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 RequestorID
        {
            get
            {
                return _RequestorID;
            }
            set
            {
                this.ReportPropertyChanging("RequestorID");
                _RequestorID = StructuralObject.SetValidValue(value, "RequestorID");
                this.ReportPropertyChanged("RequestorID");
            }
        }
        private global::System.Int64 _RequestorID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NameCompany
        {
            get
            {
                return _NameCompany;
            }
            set
            {
                this.ReportPropertyChanging("NameCompany");
                _NameCompany = StructuralObject.SetValidValue(value, false, "NameCompany");
                this.ReportPropertyChanged("NameCompany");
            }
        }
        private global::System.String _NameCompany;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CompanyLocID
        {
            get
            {
                return _CompanyLocID;
            }
            set
            {
                this.ReportPropertyChanging("CompanyLocID");
                _CompanyLocID = StructuralObject.SetValidValue(value, "CompanyLocID");
                this.ReportPropertyChanged("CompanyLocID");
            }
        }
        private global::System.Int64 _CompanyLocID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NameLocation
        {
            get
            {
                return _NameLocation;
            }
            set
            {
                this.ReportPropertyChanging("NameLocation");
                _NameLocation = StructuralObject.SetValidValue(value, false, "NameLocation");
                this.ReportPropertyChanged("NameLocation");
            }
        }
        private global::System.String _NameLocation;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                this.ReportPropertyChanging("ZipCode");
                _ZipCode = StructuralObject.SetValidValue(value, false, "ZipCode");
                this.ReportPropertyChanged("ZipCode");
            }
        }
        private global::System.String _ZipCode;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String State
        {
            get
            {
                return _State;
            }
            set
            {
                this.ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value, false, "State");
                this.ReportPropertyChanged("State");
            }
        }
        private global::System.String _State;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PCSSent
        {
            get
            {
                return _PCSSent;
            }
            set
            {
                this.ReportPropertyChanging("PCSSent");
                _PCSSent = StructuralObject.SetValidValue(value, false, "PCSSent");
                this.ReportPropertyChanged("PCSSent");
            }
        }
        private global::System.String _PCSSent;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PCSTaken
        {
            get
            {
                return _PCSTaken;
            }
            set
            {
                this.ReportPropertyChanging("PCSTaken");
                _PCSTaken = StructuralObject.SetValidValue(value, false, "PCSTaken");
                this.ReportPropertyChanged("PCSTaken");
            }
        }
        private global::System.String _PCSTaken;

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
                this.ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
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
                this.ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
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
                this.ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CRID
        {
            get
            {
                return _CRID;
            }
            set
            {
                this.ReportPropertyChanging("CRID");
                _CRID = StructuralObject.SetValidValue(value, false, "CRID");
                this.ReportPropertyChanged("CRID");
            }
        }
        private global::System.String _CRID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PdfPath
        {
            get
            {
                return _PdfPath;
            }
            set
            {
                this.ReportPropertyChanging("PdfPath");
                _PdfPath = StructuralObject.SetValidValue(value, true, "PdfPath");
                this.ReportPropertyChanged("PdfPath");
            }
        }
        private global::System.String _PdfPath;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PdfIsCRIDSubDirectorySelected
        {
            get
            {
                return _PdfIsCRIDSubDirectorySelected;
            }
            set
            {
                this.ReportPropertyChanging("PdfIsCRIDSubDirectorySelected");
                _PdfIsCRIDSubDirectorySelected = StructuralObject.SetValidValue(value, "PdfIsCRIDSubDirectorySelected");
                this.ReportPropertyChanged("PdfIsCRIDSubDirectorySelected");
            }
        }
        private global::System.Boolean _PdfIsCRIDSubDirectorySelected;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PdfUseCustomNaming
        {
            get
            {
                return _PdfUseCustomNaming;
            }
            set
            {
                this.ReportPropertyChanging("PdfUseCustomNaming");
                _PdfUseCustomNaming = StructuralObject.SetValidValue(value, "PdfUseCustomNaming");
                this.ReportPropertyChanged("PdfUseCustomNaming");
            }
        }
        private global::System.Boolean _PdfUseCustomNaming;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PdfFileNameDelimiter
        {
            get
            {
                return _PdfFileNameDelimiter;
            }
            set
            {
                this.ReportPropertyChanging("PdfFileNameDelimiter");
                _PdfFileNameDelimiter = StructuralObject.SetValidValue(value, true, "PdfFileNameDelimiter");
                this.ReportPropertyChanged("PdfFileNameDelimiter");
            }
        }
        private global::System.String _PdfFileNameDelimiter;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PdfSubfoldersTemplate
        {
            get
            {
                return _PdfSubfoldersTemplate;
            }
            set
            {
                this.ReportPropertyChanging("PdfSubfoldersTemplate");
                _PdfSubfoldersTemplate = StructuralObject.SetValidValue(value, true, "PdfSubfoldersTemplate");
                this.ReportPropertyChanged("PdfSubfoldersTemplate");
            }
        }
        private global::System.String _PdfSubfoldersTemplate;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PdfFileTemplate
        {
            get
            {
                return _PdfFileTemplate;
            }
            set
            {
                this.ReportPropertyChanging("PdfFileTemplate");
                _PdfFileTemplate = StructuralObject.SetValidValue(value, true, "PdfFileTemplate");
                this.ReportPropertyChanged("PdfFileTemplate");
            }
        }
        private global::System.String _PdfFileTemplate;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XmlPath
        {
            get
            {
                return _XmlPath;
            }
            set
            {
                this.ReportPropertyChanging("XmlPath");
                _XmlPath = StructuralObject.SetValidValue(value, true, "XmlPath");
                this.ReportPropertyChanged("XmlPath");
            }
        }
        private global::System.String _XmlPath;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean XmlIsCRIDSubDirectorySelected
        {
            get
            {
                return _XmlIsCRIDSubDirectorySelected;
            }
            set
            {
                this.ReportPropertyChanging("XmlIsCRIDSubDirectorySelected");
                _XmlIsCRIDSubDirectorySelected = StructuralObject.SetValidValue(value, "XmlIsCRIDSubDirectorySelected");
                this.ReportPropertyChanged("XmlIsCRIDSubDirectorySelected");
            }
        }
        private global::System.Boolean _XmlIsCRIDSubDirectorySelected;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean XmlUseCustomNaming
        {
            get
            {
                return _XmlUseCustomNaming;
            }
            set
            {
                this.ReportPropertyChanging("XmlUseCustomNaming");
                _XmlUseCustomNaming = StructuralObject.SetValidValue(value, "XmlUseCustomNaming");
                this.ReportPropertyChanged("XmlUseCustomNaming");
            }
        }
        private global::System.Boolean _XmlUseCustomNaming;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XmlFileNameDelimiter
        {
            get
            {
                return _XmlFileNameDelimiter;
            }
            set
            {
                this.ReportPropertyChanging("XmlFileNameDelimiter");
                _XmlFileNameDelimiter = StructuralObject.SetValidValue(value, true, "XmlFileNameDelimiter");
                this.ReportPropertyChanged("XmlFileNameDelimiter");
            }
        }
        private global::System.String _XmlFileNameDelimiter;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XmlSubfoldersTemplate
        {
            get
            {
                return _XmlSubfoldersTemplate;
            }
            set
            {
                this.ReportPropertyChanging("XmlSubfoldersTemplate");
                _XmlSubfoldersTemplate = StructuralObject.SetValidValue(value, true, "XmlSubfoldersTemplate");
                this.ReportPropertyChanged("XmlSubfoldersTemplate");
            }
        }
        private global::System.String _XmlSubfoldersTemplate;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XmlFileTemplate
        {
            get
            {
                return _XmlFileTemplate;
            }
            set
            {
                this.ReportPropertyChanging("XmlFileTemplate");
                _XmlFileTemplate = StructuralObject.SetValidValue(value, true, "XmlFileTemplate");
                this.ReportPropertyChanged("XmlFileTemplate");
            }
        }
        private global::System.String _XmlFileTemplate;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsEnterprise
        {
            get
            {
                return _IsEnterprise;
            }
            set
            {
                this.ReportPropertyChanging("IsEnterprise");
                _IsEnterprise = StructuralObject.SetValidValue(value, "IsEnterprise");
                this.ReportPropertyChanged("IsEnterprise");
            }
        }
        private global::System.Boolean _IsEnterprise;
    }
}
