#pragma warning disable 1591

namespace daltebex.DIME224X.DIME {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDatRecordContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContainerSummaryContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MailPieceUnitContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PackageQuantityContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SegmentContract))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HeaderContract))]
    public class MailDatRecordContract : DimeTransactionContract {
        
        private string JobIdField;
        
        private string RecordStatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string JobId {
            get {
                return this.JobIdField;
            }
            set {
                if ((object.ReferenceEquals(this.JobIdField, value) != true)) {
                    this.JobIdField = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RecordStatus {
            get {
                return this.RecordStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordStatusField, value) != true)) {
                    this.RecordStatusField = value;
                    this.RaisePropertyChanged("RecordStatus");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerQuantityContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class ContainerQuantityContract : MailDatRecordContract {
        
        private int ContainerIdField;
        
        private int CqtDatabaseIdField;
        
        private string DestinationEntryField;
        
        private string MailPieceUnitIdField;
        
        private int NumberOfCopiesField;
        
        private int NumberOfPiecesField;
        
        private string PeriodicalsCopalletizationDiscountIndicatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PostageContract[] PostageField;
        
        private string RateCategoryField;
        
        private string ServiceLevelIndicatorField;
        
        private string ThreeFiveDigitContainerDivisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZoneField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ContainerId {
            get {
                return this.ContainerIdField;
            }
            set {
                if ((this.ContainerIdField.Equals(value) != true)) {
                    this.ContainerIdField = value;
                    this.RaisePropertyChanged("ContainerId");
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
        public string DestinationEntry {
            get {
                return this.DestinationEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinationEntryField, value) != true)) {
                    this.DestinationEntryField = value;
                    this.RaisePropertyChanged("DestinationEntry");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PeriodicalsCopalletizationDiscountIndicator {
            get {
                return this.PeriodicalsCopalletizationDiscountIndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodicalsCopalletizationDiscountIndicatorField, value) != true)) {
                    this.PeriodicalsCopalletizationDiscountIndicatorField = value;
                    this.RaisePropertyChanged("PeriodicalsCopalletizationDiscountIndicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PostageContract[] Postage {
            get {
                return this.PostageField;
            }
            set {
                if ((object.ReferenceEquals(this.PostageField, value) != true)) {
                    this.PostageField = value;
                    this.RaisePropertyChanged("Postage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RateCategory {
            get {
                return this.RateCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.RateCategoryField, value) != true)) {
                    this.RateCategoryField = value;
                    this.RaisePropertyChanged("RateCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ServiceLevelIndicator {
            get {
                return this.ServiceLevelIndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceLevelIndicatorField, value) != true)) {
                    this.ServiceLevelIndicatorField = value;
                    this.RaisePropertyChanged("ServiceLevelIndicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ThreeFiveDigitContainerDivision {
            get {
                return this.ThreeFiveDigitContainerDivisionField;
            }
            set {
                if ((object.ReferenceEquals(this.ThreeFiveDigitContainerDivisionField, value) != true)) {
                    this.ThreeFiveDigitContainerDivisionField = value;
                    this.RaisePropertyChanged("ThreeFiveDigitContainerDivision");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zone {
            get {
                return this.ZoneField;
            }
            set {
                if ((object.ReferenceEquals(this.ZoneField, value) != true)) {
                    this.ZoneField = value;
                    this.RaisePropertyChanged("Zone");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostageContract", Namespace="http://rallavia.veltavex.com/dime/")]        
    [System.SerializableAttribute()]        
    public class PostageContract : DimeTransactionContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string DestinationEntryField;
        
        private bool IsCompleteField;
        
        private int NumberOfCopiesField;
        
        private int NumberOfPiecesField;
        
        private double PostageField;
        
        private PostageType PostageTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationEntry {
            get {
                return this.DestinationEntryField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinationEntryField, value) != true)) {
                    this.DestinationEntryField = value;
                    this.RaisePropertyChanged("DestinationEntry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsComplete {
            get {
                return this.IsCompleteField;
            }
            set {
                if ((this.IsCompleteField.Equals(value) != true)) {
                    this.IsCompleteField = value;
                    this.RaisePropertyChanged("IsComplete");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double Postage {
            get {
                return this.PostageField;
            }
            set {
                if ((this.PostageField.Equals(value) != true)) {
                    this.PostageField = value;
                    this.RaisePropertyChanged("Postage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PostageType PostageType {
            get {
                return this.PostageTypeField;
            }
            set {
                if ((this.PostageTypeField.Equals(value) != true)) {
                    this.PostageTypeField = value;
                    this.RaisePropertyChanged("PostageType");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainerSummaryContract", Namespace="http://rallavia.veltavex.com/dime/")]        
    [System.SerializableAttribute()]        
    public class ContainerSummaryContract : MailDatRecordContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private ChargesContract[] ChargesField;
        
        private string ContainerDestinationZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string ContainerGroupingDescriptionField;
        
        private int ContainerIdField;
        
        private string ContainerLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string ContainerStatusField;
        
        private string ContainerTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string CopalConsolidationFacilityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string CopalProcessingFacilityIdField;
        
        private string DisplayContainerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string DropshipConsolidationFacilityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string DropshipDestinationIdField;
        
        private string EntryPointActualLocaleKeyField;
        
        private string EntryPointActualPostalCodeField;
        
        private string EntryPointForEntryDiscountField;
        
        private string EntryPointForEntryDiscountTypeField;
        
        private double GrossWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string IncludedInOtherDocumentationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private int LabelContainerLabelTypeField;
        
        private string LabelContentsLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string LabelContentsLine2Field;
        
        private string LabelDestinationLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string LabelDestinationLine2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string LabelEntryPointLineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string LabelImbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string LabelUserInformationLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string LabelUserInformationLine2Field;
        
        private int NumberOfCopiesField;
        
        private int NumberOfPiecesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private System.Nullable<int> ParentContainerReferenceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string PostageGroupingIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private QualificationResultContract QualificationResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private System.Nullable<System.DateTime> ScheduledInductionDateTimeField;
        
        private string SegmentIdField;
        
        private bool SiblingContainerIndicatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private System.Nullable<int> SiblingContainerReferenceIdField;
        
        private double TotalWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]        
        private string UniqueContainerIdField;
        
        private bool UspsPickUpField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChargesContract[] Charges {
            get {
                return this.ChargesField;
            }
            set {
                if ((object.ReferenceEquals(this.ChargesField, value) != true)) {
                    this.ChargesField = value;
                    this.RaisePropertyChanged("Charges");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContainerDestinationZip {
            get {
                return this.ContainerDestinationZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerDestinationZipField, value) != true)) {
                    this.ContainerDestinationZipField = value;
                    this.RaisePropertyChanged("ContainerDestinationZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerGroupingDescription {
            get {
                return this.ContainerGroupingDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerGroupingDescriptionField, value) != true)) {
                    this.ContainerGroupingDescriptionField = value;
                    this.RaisePropertyChanged("ContainerGroupingDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ContainerId {
            get {
                return this.ContainerIdField;
            }
            set {
                if ((this.ContainerIdField.Equals(value) != true)) {
                    this.ContainerIdField = value;
                    this.RaisePropertyChanged("ContainerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContainerLevel {
            get {
                return this.ContainerLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerLevelField, value) != true)) {
                    this.ContainerLevelField = value;
                    this.RaisePropertyChanged("ContainerLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerStatus {
            get {
                return this.ContainerStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerStatusField, value) != true)) {
                    this.ContainerStatusField = value;
                    this.RaisePropertyChanged("ContainerStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContainerType {
            get {
                return this.ContainerTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerTypeField, value) != true)) {
                    this.ContainerTypeField = value;
                    this.RaisePropertyChanged("ContainerType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopalConsolidationFacilityId {
            get {
                return this.CopalConsolidationFacilityIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CopalConsolidationFacilityIdField, value) != true)) {
                    this.CopalConsolidationFacilityIdField = value;
                    this.RaisePropertyChanged("CopalConsolidationFacilityId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopalProcessingFacilityId {
            get {
                return this.CopalProcessingFacilityIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CopalProcessingFacilityIdField, value) != true)) {
                    this.CopalProcessingFacilityIdField = value;
                    this.RaisePropertyChanged("CopalProcessingFacilityId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DisplayContainerId {
            get {
                return this.DisplayContainerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayContainerIdField, value) != true)) {
                    this.DisplayContainerIdField = value;
                    this.RaisePropertyChanged("DisplayContainerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DropshipConsolidationFacilityId {
            get {
                return this.DropshipConsolidationFacilityIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DropshipConsolidationFacilityIdField, value) != true)) {
                    this.DropshipConsolidationFacilityIdField = value;
                    this.RaisePropertyChanged("DropshipConsolidationFacilityId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DropshipDestinationId {
            get {
                return this.DropshipDestinationIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DropshipDestinationIdField, value) != true)) {
                    this.DropshipDestinationIdField = value;
                    this.RaisePropertyChanged("DropshipDestinationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EntryPointActualLocaleKey {
            get {
                return this.EntryPointActualLocaleKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.EntryPointActualLocaleKeyField, value) != true)) {
                    this.EntryPointActualLocaleKeyField = value;
                    this.RaisePropertyChanged("EntryPointActualLocaleKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EntryPointActualPostalCode {
            get {
                return this.EntryPointActualPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.EntryPointActualPostalCodeField, value) != true)) {
                    this.EntryPointActualPostalCodeField = value;
                    this.RaisePropertyChanged("EntryPointActualPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EntryPointForEntryDiscount {
            get {
                return this.EntryPointForEntryDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.EntryPointForEntryDiscountField, value) != true)) {
                    this.EntryPointForEntryDiscountField = value;
                    this.RaisePropertyChanged("EntryPointForEntryDiscount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EntryPointForEntryDiscountType {
            get {
                return this.EntryPointForEntryDiscountTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.EntryPointForEntryDiscountTypeField, value) != true)) {
                    this.EntryPointForEntryDiscountTypeField = value;
                    this.RaisePropertyChanged("EntryPointForEntryDiscountType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double GrossWeight {
            get {
                return this.GrossWeightField;
            }
            set {
                if ((this.GrossWeightField.Equals(value) != true)) {
                    this.GrossWeightField = value;
                    this.RaisePropertyChanged("GrossWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IncludedInOtherDocumentation {
            get {
                return this.IncludedInOtherDocumentationField;
            }
            set {
                if ((object.ReferenceEquals(this.IncludedInOtherDocumentationField, value) != true)) {
                    this.IncludedInOtherDocumentationField = value;
                    this.RaisePropertyChanged("IncludedInOtherDocumentation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LabelContainerLabelType {
            get {
                return this.LabelContainerLabelTypeField;
            }
            set {
                if ((this.LabelContainerLabelTypeField.Equals(value) != true)) {
                    this.LabelContainerLabelTypeField = value;
                    this.RaisePropertyChanged("LabelContainerLabelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LabelContentsLine1 {
            get {
                return this.LabelContentsLine1Field;
            }
            set {
                if ((object.ReferenceEquals(this.LabelContentsLine1Field, value) != true)) {
                    this.LabelContentsLine1Field = value;
                    this.RaisePropertyChanged("LabelContentsLine1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelContentsLine2 {
            get {
                return this.LabelContentsLine2Field;
            }
            set {
                if ((object.ReferenceEquals(this.LabelContentsLine2Field, value) != true)) {
                    this.LabelContentsLine2Field = value;
                    this.RaisePropertyChanged("LabelContentsLine2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LabelDestinationLine1 {
            get {
                return this.LabelDestinationLine1Field;
            }
            set {
                if ((object.ReferenceEquals(this.LabelDestinationLine1Field, value) != true)) {
                    this.LabelDestinationLine1Field = value;
                    this.RaisePropertyChanged("LabelDestinationLine1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelDestinationLine2 {
            get {
                return this.LabelDestinationLine2Field;
            }
            set {
                if ((object.ReferenceEquals(this.LabelDestinationLine2Field, value) != true)) {
                    this.LabelDestinationLine2Field = value;
                    this.RaisePropertyChanged("LabelDestinationLine2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelEntryPointLine {
            get {
                return this.LabelEntryPointLineField;
            }
            set {
                if ((object.ReferenceEquals(this.LabelEntryPointLineField, value) != true)) {
                    this.LabelEntryPointLineField = value;
                    this.RaisePropertyChanged("LabelEntryPointLine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelImb {
            get {
                return this.LabelImbField;
            }
            set {
                if ((object.ReferenceEquals(this.LabelImbField, value) != true)) {
                    this.LabelImbField = value;
                    this.RaisePropertyChanged("LabelImb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelUserInformationLine1 {
            get {
                return this.LabelUserInformationLine1Field;
            }
            set {
                if ((object.ReferenceEquals(this.LabelUserInformationLine1Field, value) != true)) {
                    this.LabelUserInformationLine1Field = value;
                    this.RaisePropertyChanged("LabelUserInformationLine1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LabelUserInformationLine2 {
            get {
                return this.LabelUserInformationLine2Field;
            }
            set {
                if ((object.ReferenceEquals(this.LabelUserInformationLine2Field, value) != true)) {
                    this.LabelUserInformationLine2Field = value;
                    this.RaisePropertyChanged("LabelUserInformationLine2");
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
        public System.Nullable<int> ParentContainerReferenceId {
            get {
                return this.ParentContainerReferenceIdField;
            }
            set {
                if ((this.ParentContainerReferenceIdField.Equals(value) != true)) {
                    this.ParentContainerReferenceIdField = value;
                    this.RaisePropertyChanged("ParentContainerReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostageGroupingId {
            get {
                return this.PostageGroupingIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PostageGroupingIdField, value) != true)) {
                    this.PostageGroupingIdField = value;
                    this.RaisePropertyChanged("PostageGroupingId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QualificationResultContract QualificationResult {
            get {
                return this.QualificationResultField;
            }
            set {
                if ((object.ReferenceEquals(this.QualificationResultField, value) != true)) {
                    this.QualificationResultField = value;
                    this.RaisePropertyChanged("QualificationResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledInductionDateTime {
            get {
                return this.ScheduledInductionDateTimeField;
            }
            set {
                if ((this.ScheduledInductionDateTimeField.Equals(value) != true)) {
                    this.ScheduledInductionDateTimeField = value;
                    this.RaisePropertyChanged("ScheduledInductionDateTime");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SiblingContainerIndicator {
            get {
                return this.SiblingContainerIndicatorField;
            }
            set {
                if ((this.SiblingContainerIndicatorField.Equals(value) != true)) {
                    this.SiblingContainerIndicatorField = value;
                    this.RaisePropertyChanged("SiblingContainerIndicator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SiblingContainerReferenceId {
            get {
                return this.SiblingContainerReferenceIdField;
            }
            set {
                if ((this.SiblingContainerReferenceIdField.Equals(value) != true)) {
                    this.SiblingContainerReferenceIdField = value;
                    this.RaisePropertyChanged("SiblingContainerReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double TotalWeight {
            get {
                return this.TotalWeightField;
            }
            set {
                if ((this.TotalWeightField.Equals(value) != true)) {
                    this.TotalWeightField = value;
                    this.RaisePropertyChanged("TotalWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueContainerId {
            get {
                return this.UniqueContainerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueContainerIdField, value) != true)) {
                    this.UniqueContainerIdField = value;
                    this.RaisePropertyChanged("UniqueContainerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool UspsPickUp {
            get {
                return this.UspsPickUpField;
            }
            set {
                if ((this.UspsPickUpField.Equals(value) != true)) {
                    this.UspsPickUpField = value;
                    this.RaisePropertyChanged("UspsPickUp");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargesContract", Namespace="http://rallavia.veltavex.com/dime/")]
    [System.SerializableAttribute()]
    public class ChargesContract : DimeTransactionContract {
        
        private ChargeType ChargeTypeField;
        
        private double FreightField;
        
        private double FuelSurchargeField;
        
        private double FuelSurchargePercentField;
        
        private double ProcessingChargeField;
        
        private double ProcessingPerThousandField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ChargeType ChargeType {
            get {
                return this.ChargeTypeField;
            }
            set {
                if ((this.ChargeTypeField.Equals(value) != true)) {
                    this.ChargeTypeField = value;
                    this.RaisePropertyChanged("ChargeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double Freight {
            get {
                return this.FreightField;
            }
            set {
                if ((this.FreightField.Equals(value) != true)) {
                    this.FreightField = value;
                    this.RaisePropertyChanged("Freight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double FuelSurcharge {
            get {
                return this.FuelSurchargeField;
            }
            set {
                if ((this.FuelSurchargeField.Equals(value) != true)) {
                    this.FuelSurchargeField = value;
                    this.RaisePropertyChanged("FuelSurcharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double FuelSurchargePercent {
            get {
                return this.FuelSurchargePercentField;
            }
            set {
                if ((this.FuelSurchargePercentField.Equals(value) != true)) {
                    this.FuelSurchargePercentField = value;
                    this.RaisePropertyChanged("FuelSurchargePercent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double ProcessingCharge {
            get {
                return this.ProcessingChargeField;
            }
            set {
                if ((this.ProcessingChargeField.Equals(value) != true)) {
                    this.ProcessingChargeField = value;
                    this.RaisePropertyChanged("ProcessingCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double ProcessingPerThousand {
            get {
                return this.ProcessingPerThousandField;
            }
            set {
                if ((this.ProcessingPerThousandField.Equals(value) != true)) {
                    this.ProcessingPerThousandField = value;
                    this.RaisePropertyChanged("ProcessingPerThousand");
                }
            }
        }
    }
}

#pragma warning restore 1591
