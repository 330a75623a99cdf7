#pragma warning disable 1591

namespace daltebex.DABOEF
{
    #region Entity Types

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="IMBMAddSibling")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class IMBMAddSibling : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new IMBMAddSibling object.
        /// </summary>
        public static IMBMAddSibling CreateIMBMAddSibling(global::System.Int64 iMBMAddSiblingID, global::System.String uSPSMailerID, global::System.Int32 iMBType, global::System.Int64 sequenceNumber, global::System.String iMB24Barcode, global::System.Int32 siteID, global::System.Int32 siblingParentContainerID, global::System.Int32 claSysID)
        {
            IMBMAddSibling iMBMAddSibling = new IMBMAddSibling();
            iMBMAddSibling.IMBMAddSiblingID = iMBMAddSiblingID;
            iMBMAddSibling.USPSMailerID = uSPSMailerID;
            iMBMAddSibling.IMBType = iMBType;
            iMBMAddSibling.SequenceNumber = sequenceNumber;
            iMBMAddSibling.IMB24Barcode = iMB24Barcode;
            iMBMAddSibling.SiteID = siteID;
            iMBMAddSibling.SiblingParentContainerID = siblingParentContainerID;
            iMBMAddSibling.ClaSysID = claSysID;
            return iMBMAddSibling;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 IMBMAddSiblingID
        {
            get
            {
                return _IMBMAddSiblingID;
            }
            set
            {
                if (_IMBMAddSiblingID != value)
                {
                    this.ReportPropertyChanging("IMBMAddSiblingID");
                    _IMBMAddSiblingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IMBMAddSiblingID");
                    this.ReportPropertyChanged("IMBMAddSiblingID");
                }
            }
        }
        private global::System.Int64 _IMBMAddSiblingID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USPSMailerID
        {
            get
            {
                return _USPSMailerID;
            }
            set
            {
                this.ReportPropertyChanging("USPSMailerID");
                _USPSMailerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "USPSMailerID");
                this.ReportPropertyChanged("USPSMailerID");
            }
        }
        private global::System.String _USPSMailerID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IMBType
        {
            get
            {
                return _IMBType;
            }
            set
            {
                this.ReportPropertyChanging("IMBType");
                _IMBType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IMBType");
                this.ReportPropertyChanged("IMBType");
            }
        }
        private global::System.Int32 _IMBType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateOfMailing
        {
            get
            {
                return _DateOfMailing;
            }
            set
            {
                this.ReportPropertyChanging("DateOfMailing");
                _DateOfMailing = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateOfMailing");
                this.ReportPropertyChanged("DateOfMailing");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateOfMailing;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 SequenceNumber
        {
            get
            {
                return _SequenceNumber;
            }
            set
            {
                this.ReportPropertyChanging("SequenceNumber");
                _SequenceNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SequenceNumber");
                this.ReportPropertyChanged("SequenceNumber");
            }
        }
        private global::System.Int64 _SequenceNumber;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IMB24Barcode
        {
            get
            {
                return _IMB24Barcode;
            }
            set
            {
                this.ReportPropertyChanging("IMB24Barcode");
                _IMB24Barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "IMB24Barcode");
                this.ReportPropertyChanged("IMB24Barcode");
            }
        }
        private global::System.String _IMB24Barcode;
    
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
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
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
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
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
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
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
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelDestLine1
        {
            get
            {
                return _LabelDestLine1;
            }
            set
            {
                this.ReportPropertyChanging("LabelDestLine1");
                _LabelDestLine1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelDestLine1");
                this.ReportPropertyChanged("LabelDestLine1");
            }
        }
        private global::System.String _LabelDestLine1;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelDestLine2
        {
            get
            {
                return _LabelDestLine2;
            }
            set
            {
                this.ReportPropertyChanging("LabelDestLine2");
                _LabelDestLine2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelDestLine2");
                this.ReportPropertyChanged("LabelDestLine2");
            }
        }
        private global::System.String _LabelDestLine2;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelContentLine1
        {
            get
            {
                return _LabelContentLine1;
            }
            set
            {
                this.ReportPropertyChanging("LabelContentLine1");
                _LabelContentLine1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelContentLine1");
                this.ReportPropertyChanged("LabelContentLine1");
            }
        }
        private global::System.String _LabelContentLine1;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelContentLine2
        {
            get
            {
                return _LabelContentLine2;
            }
            set
            {
                this.ReportPropertyChanging("LabelContentLine2");
                _LabelContentLine2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelContentLine2");
                this.ReportPropertyChanged("LabelContentLine2");
            }
        }
        private global::System.String _LabelContentLine2;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EntryOriginPoint
        {
            get
            {
                return _EntryOriginPoint;
            }
            set
            {
                this.ReportPropertyChanging("EntryOriginPoint");
                _EntryOriginPoint = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EntryOriginPoint");
                this.ReportPropertyChanged("EntryOriginPoint");
            }
        }
        private global::System.String _EntryOriginPoint;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelUserLine1
        {
            get
            {
                return _LabelUserLine1;
            }
            set
            {
                this.ReportPropertyChanging("LabelUserLine1");
                _LabelUserLine1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelUserLine1");
                this.ReportPropertyChanged("LabelUserLine1");
            }
        }
        private global::System.String _LabelUserLine1;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LabelUserLine2
        {
            get
            {
                return _LabelUserLine2;
            }
            set
            {
                this.ReportPropertyChanging("LabelUserLine2");
                _LabelUserLine2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LabelUserLine2");
                this.ReportPropertyChanged("LabelUserLine2");
            }
        }
        private global::System.String _LabelUserLine2;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContainerLabelCINCode
        {
            get
            {
                return _ContainerLabelCINCode;
            }
            set
            {
                this.ReportPropertyChanging("ContainerLabelCINCode");
                _ContainerLabelCINCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ContainerLabelCINCode");
                this.ReportPropertyChanged("ContainerLabelCINCode");
            }
        }
        private global::System.String _ContainerLabelCINCode;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Source
        {
            get
            {
                return _Source;
            }
            set
            {
                this.ReportPropertyChanging("Source");
                _Source = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Source");
                this.ReportPropertyChanged("Source");
            }
        }
        private global::System.String _Source;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OriginalJobID
        {
            get
            {
                return _OriginalJobID;
            }
            set
            {
                this.ReportPropertyChanging("OriginalJobID");
                _OriginalJobID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OriginalJobID");
                this.ReportPropertyChanged("OriginalJobID");
            }
        }
        private global::System.String _OriginalJobID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContainerDestZip
        {
            get
            {
                return _ContainerDestZip;
            }
            set
            {
                this.ReportPropertyChanging("ContainerDestZip");
                _ContainerDestZip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ContainerDestZip");
                this.ReportPropertyChanged("ContainerDestZip");
            }
        }
        private global::System.String _ContainerDestZip;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayContainerID
        {
            get
            {
                return _DisplayContainerID;
            }
            set
            {
                this.ReportPropertyChanging("DisplayContainerID");
                _DisplayContainerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DisplayContainerID");
                this.ReportPropertyChanged("DisplayContainerID");
            }
        }
        private global::System.String _DisplayContainerID;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContainerType
        {
            get
            {
                return _ContainerType;
            }
            set
            {
                this.ReportPropertyChanging("ContainerType");
                _ContainerType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ContainerType");
                this.ReportPropertyChanged("ContainerType");
            }
        }
        private global::System.String _ContainerType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TrayPreparationType
        {
            get
            {
                return _TrayPreparationType;
            }
            set
            {
                this.ReportPropertyChanging("TrayPreparationType");
                _TrayPreparationType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TrayPreparationType");
                this.ReportPropertyChanged("TrayPreparationType");
            }
        }
        private global::System.String _TrayPreparationType;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LocaleKey
        {
            get
            {
                return _LocaleKey;
            }
            set
            {
                this.ReportPropertyChanging("LocaleKey");
                _LocaleKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LocaleKey");
                this.ReportPropertyChanged("LocaleKey");
            }
        }
        private global::System.String _LocaleKey;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SiblingParentContainerID
        {
            get
            {
                return _SiblingParentContainerID;
            }
            set
            {
                this.ReportPropertyChanging("SiblingParentContainerID");
                _SiblingParentContainerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiblingParentContainerID");
                this.ReportPropertyChanged("SiblingParentContainerID");
            }
        }
        private global::System.Int32 _SiblingParentContainerID;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ClaSysID
        {
            get
            {
                return _ClaSysID;
            }
            set
            {
                this.ReportPropertyChanging("ClaSysID");
                _ClaSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClaSysID");
                this.ReportPropertyChanged("ClaSysID");
            }
        }
        private global::System.Int32 _ClaSysID;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="IMBML")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class IMBML : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new IMBML object.
        /// </summary>
        public static IMBML CreateIMBML(global::System.Int64 iMBMLID, global::System.Int32 iMBType, global::System.Int32 claSysID, global::System.Int32 containerID, global::System.Int32 siteID, global::System.Int32 processStatus)
        {
            IMBML iMBML = new IMBML();
            iMBML.IMBMLID = iMBMLID;
            iMBML.IMBType = iMBType;
            iMBML.ClaSysID = claSysID;
            iMBML.ContainerID = containerID;
            iMBML.SiteID = siteID;
            iMBML.ProcessStatus = processStatus;
            return iMBML;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 IMBMLID
        {
            get
            {
                return _IMBMLID;
            }
            set
            {
                if (_IMBMLID != value)
                {
                    this.ReportPropertyChanging("IMBMLID");
                    _IMBMLID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IMBMLID");
                    this.ReportPropertyChanged("IMBMLID");
                }
            }
        }
        private global::System.Int64 _IMBMLID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IMBType
        {
            get
            {
                return _IMBType;
            }
            set
            {
                this.ReportPropertyChanging("IMBType");
                _IMBType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IMBType");
                this.ReportPropertyChanged("IMBType");
            }
        }
        private global::System.Int32 _IMBType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateOfMailing
        {
            get
            {
                return _DateOfMailing;
            }
            set
            {
                this.ReportPropertyChanging("DateOfMailing");
                _DateOfMailing = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateOfMailing");
                this.ReportPropertyChanged("DateOfMailing");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateOfMailing;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ClaSysID
        {
            get
            {
                return _ClaSysID;
            }
            set
            {
                this.ReportPropertyChanging("ClaSysID");
                _ClaSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClaSysID");
                this.ReportPropertyChanged("ClaSysID");
            }
        }
        private global::System.Int32 _ClaSysID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContainerID
        {
            get
            {
                return _ContainerID;
            }
            set
            {
                this.ReportPropertyChanging("ContainerID");
                _ContainerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ContainerID");
                this.ReportPropertyChanged("ContainerID");
            }
        }
        private global::System.Int32 _ContainerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BeforeIMB10Barcode
        {
            get
            {
                return _BeforeIMB10Barcode;
            }
            set
            {
                this.ReportPropertyChanging("BeforeIMB10Barcode");
                _BeforeIMB10Barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BeforeIMB10Barcode");
                this.ReportPropertyChanged("BeforeIMB10Barcode");
            }
        }
        private global::System.String _BeforeIMB10Barcode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeAdded;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeUpdated;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Concurrency");
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private global::System.Byte[] _Concurrency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProcessStatus
        {
            get
            {
                return _ProcessStatus;
            }
            set
            {
                this.ReportPropertyChanging("ProcessStatus");
                _ProcessStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProcessStatus");
                this.ReportPropertyChanged("ProcessStatus");
            }
        }
        private global::System.Int32 _ProcessStatus;
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="IMPieceBarcode")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class IMPieceBarcode : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new IMPieceBarcode object.
        /// </summary>
        /// <param name="iMPieceBarcodeID">Initial value of the IMPieceBarcodeID property.</param>
        /// <param name="sequenceNumber">Initial value of the SequenceNumber property.</param>
        /// <param name="claSysID">Initial value of the ClaSysID property.</param>
        /// <param name="containerID">Initial value of the ContainerID property.</param>
        /// <param name="processStatus">Initial value of the ProcessStatus property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static IMPieceBarcode CreateIMPieceBarcode(global::System.Int64 iMPieceBarcodeID, global::System.Int64 sequenceNumber, global::System.Int32 claSysID, global::System.Int32 containerID, global::System.Int32 processStatus, global::System.Int32 siteID)
        {
            IMPieceBarcode iMPieceBarcode = new IMPieceBarcode();
            iMPieceBarcode.IMPieceBarcodeID = iMPieceBarcodeID;
            iMPieceBarcode.SequenceNumber = sequenceNumber;
            iMPieceBarcode.ClaSysID = claSysID;
            iMPieceBarcode.ContainerID = containerID;
            iMPieceBarcode.ProcessStatus = processStatus;
            iMPieceBarcode.SiteID = siteID;
            return iMPieceBarcode;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 IMPieceBarcodeID
        {
            get
            {
                return _IMPieceBarcodeID;
            }
            set
            {
                if (_IMPieceBarcodeID != value)
                {
                    ReportPropertyChanging("IMPieceBarcodeID");
                    _IMPieceBarcodeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IMPieceBarcodeID");
                    ReportPropertyChanged("IMPieceBarcodeID");
                }
            }
        }
        private global::System.Int64 _IMPieceBarcodeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USPSMailerID
        {
            get
            {
                return _USPSMailerID;
            }
            set
            {
                ReportPropertyChanging("USPSMailerID");
                _USPSMailerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "USPSMailerID");
                ReportPropertyChanged("USPSMailerID");
            }
        }
        private global::System.String _USPSMailerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 SequenceNumber
        {
            get
            {
                return _SequenceNumber;
            }
            set
            {
                ReportPropertyChanging("SequenceNumber");
                _SequenceNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SequenceNumber");
                ReportPropertyChanged("SequenceNumber");
            }
        }
        private global::System.Int64 _SequenceNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ClaSysID
        {
            get
            {
                return _ClaSysID;
            }
            set
            {
                ReportPropertyChanging("ClaSysID");
                _ClaSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClaSysID");
                ReportPropertyChanged("ClaSysID");
            }
        }
        private global::System.Int32 _ClaSysID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContainerID
        {
            get
            {
                return _ContainerID;
            }
            set
            {
                ReportPropertyChanging("ContainerID");
                _ContainerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ContainerID");
                ReportPropertyChanged("ContainerID");
            }
        }
        private global::System.Int32 _ContainerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PieceBarcodeDate
        {
            get
            {
                return _PieceBarcodeDate;
            }
            set
            {
                ReportPropertyChanging("PieceBarcodeDate");
                _PieceBarcodeDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PieceBarcodeDate");
                ReportPropertyChanged("PieceBarcodeDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PieceBarcodeDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PieceBarcodeValue
        {
            get
            {
                return _PieceBarcodeValue;
            }
            set
            {
                ReportPropertyChanging("PieceBarcodeValue");
                _PieceBarcodeValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PieceBarcodeValue");
                ReportPropertyChanged("PieceBarcodeValue");
            }
        }
        private global::System.String _PieceBarcodeValue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PDRPieceID
        {
            get
            {
                return _PDRPieceID;
            }
            set
            {
                ReportPropertyChanging("PDRPieceID");
                _PDRPieceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PDRPieceID");
                ReportPropertyChanged("PDRPieceID");
            }
        }
        private global::System.String _PDRPieceID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PBCPieceID
        {
            get
            {
                return _PBCPieceID;
            }
            set
            {
                ReportPropertyChanging("PBCPieceID");
                _PBCPieceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PBCPieceID");
                ReportPropertyChanged("PBCPieceID");
            }
        }
        private global::System.Nullable<global::System.Int32> _PBCPieceID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProcessStatus
        {
            get
            {
                return _ProcessStatus;
            }
            set
            {
                ReportPropertyChanging("ProcessStatus");
                _ProcessStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProcessStatus");
                ReportPropertyChanged("ProcessStatus");
            }
        }
        private global::System.Int32 _ProcessStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        #endregion

    }

    #endregion
    
}
#pragma warning restore 1591
