namespace daltebex.DIME224X.DIME {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailPieceUnitContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class MailPieceUnitContract : daltebex.DIME224X.DIME.MailDatRecordContract {
        
        private string MailPieceProcessingCategoryField;
        
        private string MailPieceUnitClassField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailPieceUnitDescriptionField;
        
        private string MailPieceUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailPieceUnitNameField;
        
        private string MailPieceUnitRateTypeField;
        
        private double MailPieceUnitWeightField;
        
        private string SegmentIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailPieceProcessingCategory {
            get {
                return this.MailPieceProcessingCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.MailPieceProcessingCategoryField, value) != true)) {
                    this.MailPieceProcessingCategoryField = value;
                    this.RaisePropertyChanged("MailPieceProcessingCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailPieceUnitClass {
            get {
                return this.MailPieceUnitClassField;
            }
            set {
                if ((object.ReferenceEquals(this.MailPieceUnitClassField, value) != true)) {
                    this.MailPieceUnitClassField = value;
                    this.RaisePropertyChanged("MailPieceUnitClass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailPieceUnitDescription {
            get {
                return this.MailPieceUnitDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.MailPieceUnitDescriptionField, value) != true)) {
                    this.MailPieceUnitDescriptionField = value;
                    this.RaisePropertyChanged("MailPieceUnitDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailPieceUnitId {
            get {
                return this.MailPieceUnitIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MailPieceUnitIdField, value) != true)) {
                    this.MailPieceUnitIdField = value;
                    this.RaisePropertyChanged("MailPieceUnitId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MailPieceUnitName {
            get {
                return this.MailPieceUnitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MailPieceUnitNameField, value) != true)) {
                    this.MailPieceUnitNameField = value;
                    this.RaisePropertyChanged("MailPieceUnitName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MailPieceUnitRateType {
            get {
                return this.MailPieceUnitRateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MailPieceUnitRateTypeField, value) != true)) {
                    this.MailPieceUnitRateTypeField = value;
                    this.RaisePropertyChanged("MailPieceUnitRateType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double MailPieceUnitWeight {
            get {
                return this.MailPieceUnitWeightField;
            }
            set {
                if ((this.MailPieceUnitWeightField.Equals(value) != true)) {
                    this.MailPieceUnitWeightField = value;
                    this.RaisePropertyChanged("MailPieceUnitWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SegmentId {
            get {
                return this.SegmentIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SegmentIdField, value) != true)) {
                    this.SegmentIdField = value;
                    this.RaisePropertyChanged("SegmentId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageQuantityContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class PackageQuantityContract : daltebex.DIME224X.DIME.MailDatRecordContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BundleChargeAllocationField;
        
        private int CqtDatabaseIdField;
        
        private int NumberOfCopiesField;
        
        private int NumberOfPiecesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackageBarcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackageCarrierRouteField;
        
        private string PackageIdField;
        
        private string PackageLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackageStatusField;
        
        private string PackageZipCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BundleChargeAllocation {
            get {
                return this.BundleChargeAllocationField;
            }
            set {
                if ((this.BundleChargeAllocationField.Equals(value) != true)) {
                    this.BundleChargeAllocationField = value;
                    this.RaisePropertyChanged("BundleChargeAllocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CqtDatabaseId {
            get {
                return this.CqtDatabaseIdField;
            }
            set {
                if ((this.CqtDatabaseIdField.Equals(value) != true)) {
                    this.CqtDatabaseIdField = value;
                    this.RaisePropertyChanged("CqtDatabaseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfCopies {
            get {
                return this.NumberOfCopiesField;
            }
            set {
                if ((this.NumberOfCopiesField.Equals(value) != true)) {
                    this.NumberOfCopiesField = value;
                    this.RaisePropertyChanged("NumberOfCopies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfPieces {
            get {
                return this.NumberOfPiecesField;
            }
            set {
                if ((this.NumberOfPiecesField.Equals(value) != true)) {
                    this.NumberOfPiecesField = value;
                    this.RaisePropertyChanged("NumberOfPieces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageBarcode {
            get {
                return this.PackageBarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageBarcodeField, value) != true)) {
                    this.PackageBarcodeField = value;
                    this.RaisePropertyChanged("PackageBarcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageCarrierRoute {
            get {
                return this.PackageCarrierRouteField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageCarrierRouteField, value) != true)) {
                    this.PackageCarrierRouteField = value;
                    this.RaisePropertyChanged("PackageCarrierRoute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackageId {
            get {
                return this.PackageIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageIdField, value) != true)) {
                    this.PackageIdField = value;
                    this.RaisePropertyChanged("PackageId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackageLevel {
            get {
                return this.PackageLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageLevelField, value) != true)) {
                    this.PackageLevelField = value;
                    this.RaisePropertyChanged("PackageLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageStatus {
            get {
                return this.PackageStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageStatusField, value) != true)) {
                    this.PackageStatusField = value;
                    this.RaisePropertyChanged("PackageStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PackageZipCode {
            get {
                return this.PackageZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageZipCodeField, value) != true)) {
                    this.PackageZipCodeField = value;
                    this.RaisePropertyChanged("PackageZipCode");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SegmentContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class SegmentContract : daltebex.DIME224X.DIME.MailDatRecordContract {
        
        private string ClassDefiningPreparationField;
        
        private string FullServiceParticipationIndicatorField;
        
        private string PeriodicalNewsTreatmentField;
        
        private string PrincipalProcessingCategoryField;
        
        private string SegmentDescriptionField;
        
        private string SegmentIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ClassDefiningPreparation {
            get {
                return this.ClassDefiningPreparationField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassDefiningPreparationField, value) != true)) {
                    this.ClassDefiningPreparationField = value;
                    this.RaisePropertyChanged("ClassDefiningPreparation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FullServiceParticipationIndicator {
            get {
                return this.FullServiceParticipationIndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.FullServiceParticipationIndicatorField, value) != true)) {
                    this.FullServiceParticipationIndicatorField = value;
                    this.RaisePropertyChanged("FullServiceParticipationIndicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PeriodicalNewsTreatment {
            get {
                return this.PeriodicalNewsTreatmentField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodicalNewsTreatmentField, value) != true)) {
                    this.PeriodicalNewsTreatmentField = value;
                    this.RaisePropertyChanged("PeriodicalNewsTreatment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PrincipalProcessingCategory {
            get {
                return this.PrincipalProcessingCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.PrincipalProcessingCategoryField, value) != true)) {
                    this.PrincipalProcessingCategoryField = value;
                    this.RaisePropertyChanged("PrincipalProcessingCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SegmentDescription {
            get {
                return this.SegmentDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.SegmentDescriptionField, value) != true)) {
                    this.SegmentDescriptionField = value;
                    this.RaisePropertyChanged("SegmentDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string SegmentId {
            get {
                return this.SegmentIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SegmentIdField, value) != true)) {
                    this.SegmentIdField = value;
                    this.RaisePropertyChanged("SegmentId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HeaderContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class HeaderContract : daltebex.DIME224X.DIME.MailDatRecordContract {
        
        private ContainerQuantityContract[] ContainerQuantityField;
        
        private ContainerSummaryContract[] ContainerSummaryField;
        
        private string IdeallianceVersionField;
        
        private string JobNameTitleField;
        
        private MailPieceUnitContract[] MailPieceUnitField;
        
        private PackageQuantityContract[] PackageQuantityField;
        
        private SegmentContract[] SegmentField;
        
        private string UserLicenseCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContainerQuantityContract[] ContainerQuantity {
            get {
                return this.ContainerQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerQuantityField, value) != true)) {
                    this.ContainerQuantityField = value;
                    this.RaisePropertyChanged("ContainerQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContainerSummaryContract[] ContainerSummary {
            get {
                return this.ContainerSummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerSummaryField, value) != true)) {
                    this.ContainerSummaryField = value;
                    this.RaisePropertyChanged("ContainerSummary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IdeallianceVersion {
            get {
                return this.IdeallianceVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.IdeallianceVersionField, value) != true)) {
                    this.IdeallianceVersionField = value;
                    this.RaisePropertyChanged("IdeallianceVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string JobNameTitle {
            get {
                return this.JobNameTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.JobNameTitleField, value) != true)) {
                    this.JobNameTitleField = value;
                    this.RaisePropertyChanged("JobNameTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public MailPieceUnitContract[] MailPieceUnit {
            get {
                return this.MailPieceUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.MailPieceUnitField, value) != true)) {
                    this.MailPieceUnitField = value;
                    this.RaisePropertyChanged("MailPieceUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PackageQuantityContract[] PackageQuantity {
            get {
                return this.PackageQuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageQuantityField, value) != true)) {
                    this.PackageQuantityField = value;
                    this.RaisePropertyChanged("PackageQuantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SegmentContract[] Segment {
            get {
                return this.SegmentField;
            }
            set {
                if ((object.ReferenceEquals(this.SegmentField, value) != true)) {
                    this.SegmentField = value;
                    this.RaisePropertyChanged("Segment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserLicenseCode {
            get {
                return this.UserLicenseCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserLicenseCodeField, value) != true)) {
                    this.UserLicenseCodeField = value;
                    this.RaisePropertyChanged("UserLicenseCode");
                }
            }
        }
    }
}
