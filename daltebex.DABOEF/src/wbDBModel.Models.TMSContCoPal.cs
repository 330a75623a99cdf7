/*
 * Maps one row of the TMSContCoPal entity type in the wbDBModel conceptual model to a
 * change-tracked Entity Framework object. Each scalar property keeps its value in a private
 * backing field and wraps every write in ReportPropertyChanging and ReportPropertyChanged, so the
 * base EntityObject can tell an attached context about the edit. The static factory sets the key
 * and every non-nullable column in one call and leaves the nullable strings, dates and byte array
 * at null. Two navigation properties reach the single related TMSH and the collection of related
 * TMSTray objects through the relationship manager rather than through fields, so what they return
 * depends on what the owning context has loaded or attached.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    /// <summary>
    /// The EDM attribute binds this CLR type to the TMSContCoPal entity type in the wbDBModel
    /// namespace of the model. Serializable allows binary serialization. DataContract with
    /// IsReference=true makes the data-contract serializer write each object once and refer back to
    /// it, so shared or cyclic references in the graph do not repeat.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="TMSContCoPal")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TMSContCoPal : EntityObject
    {
        /// <summary>
        /// Builds a new, detached instance with all eleven values the model marks IsNullable=false:
        /// the key plus ten required columns. Every property marked IsNullable=true keeps its
        /// default. Nothing here adds the instance to a context, so the caller must attach or add
        /// it before any save can include it.
        /// </summary>
        public static TMSContCoPal CreateTMSContCoPal(int tMSContCoPalID, decimal weightTare, decimal weightTotal, int cSAID, int tripNumber, int publicationNumber, int tripVolume, int minLoad, int separationNumber, int siteID, int processStatus)
        {
            // The object initializer assigns through the public setters after construction, so
            // each value raises the same notifications as a later edit. Example: a key of 0 equals
            // the field's default, so the key setter's guard skips both calls for it, while the
            // other ten assignments notify regardless of their values.
            return new TMSContCoPal() { TMSContCoPalID = tMSContCoPalID, WeightTare = weightTare, WeightTotal = weightTotal, CSAID = cSAID, TripNumber = tripNumber, PublicationNumber = publicationNumber, TripVolume = tripVolume, MinLoad = minLoad, SeparationNumber = separationNumber, SiteID = siteID, ProcessStatus = processStatus };
        }
        #region Primitive Properties
        /// <summary>
        /// EntityKeyProperty=true marks this as the entity key, the value the context uses to tell
        /// instances apart and to match them with stored rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int TMSContCoPalID
        {
            get
            {
                return _TMSContCoPalID;
            }
            set
            {
                // The key setter is the only one that compares before writing. Assigning the value
                // it already holds raises neither notification and leaves the field unchanged.
                if (_TMSContCoPalID != value)
                {
                    // Changing has to come before the write and Changed after it, both with the
                    // exact property name. A Changed call with no matching Changing for the same
                    // member is rejected by the change tracker once the object is attached, so
                    // these three lines must stay in this order.
                    this.ReportPropertyChanging("TMSContCoPalID");
                    // For a non-nullable int, SetValidValue returns the value as given, so this
                    // adds no range check. The name argument only labels an error.
                    _TMSContCoPalID = StructuralObject.SetValidValue(value, "TMSContCoPalID");
                    this.ReportPropertyChanged("TMSContCoPalID");
                }
            }
        }
        /// <summary>
        /// Read and written only through the property. Assigning the field directly from elsewhere
        /// in the class would skip both change notifications, and the tracker would not see the
        /// edit.
        /// </summary>
        private int _TMSContCoPalID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContainerType
        {
            get
            {
                return _ContainerType;
            }
            set
            {
                // Unlike the key, this setter and every later scalar setter have no equality
                // guard. Assigning the value already held still sends both notifications.
                this.ReportPropertyChanging("ContainerType");
                // The true argument is the nullable flag, matching IsNullable=true above, so null
                // is stored as given. With false, a null would be refused. No length or format
                // check is made, so any string reaches the field.
                _ContainerType = StructuralObject.SetValidValue(value, true, "ContainerType");
                this.ReportPropertyChanged("ContainerType");
            }
        }
        private string _ContainerType;
    
        /// <summary>
        /// Kept as plain text. This class checks neither the length nor the characters of the
        /// barcode.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IMB24Barcode
        {
            get
            {
                return _IMB24Barcode;
            }
            set
            {
                this.ReportPropertyChanging("IMB24Barcode");
                _IMB24Barcode = StructuralObject.SetValidValue(value, true, "IMB24Barcode");
                this.ReportPropertyChanged("IMB24Barcode");
            }
        }
        private string _IMB24Barcode;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt; goes through the two-argument SetValidValue. A null value is
        /// stored and means no date has been recorded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateOfMailing
        {
            get
            {
                return _DateOfMailing;
            }
            set
            {
                this.ReportPropertyChanging("DateOfMailing");
                _DateOfMailing = StructuralObject.SetValidValue(value, "DateOfMailing");
                this.ReportPropertyChanged("DateOfMailing");
            }
        }
        private Nullable<global::System.DateTime> _DateOfMailing;
    
        /// <summary>
        /// The weights are non-nullable decimals. An instance made with new instead of the factory
        /// holds 0 here, and nothing in this class reports that the value was never set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal WeightTare
        {
            get
            {
                return _WeightTare;
            }
            set
            {
                this.ReportPropertyChanging("WeightTare");
                _WeightTare = StructuralObject.SetValidValue(value, "WeightTare");
                this.ReportPropertyChanged("WeightTare");
            }
        }
        private decimal _WeightTare;
    
        /// <summary>
        /// Stored on its own. Nothing here derives WeightTotal from WeightTare or compares the two,
        /// so keeping them consistent is up to the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal WeightTotal
        {
            get
            {
                return _WeightTotal;
            }
            set
            {
                this.ReportPropertyChanging("WeightTotal");
                _WeightTotal = StructuralObject.SetValidValue(value, "WeightTotal");
                this.ReportPropertyChanged("WeightTotal");
            }
        }
        private decimal _WeightTotal;
    
        /// <summary>
        /// Required int. Like the other required ints it starts at 0 and is not checked against any
        /// range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CSAID
        {
            get
            {
                return _CSAID;
            }
            set
            {
                this.ReportPropertyChanging("CSAID");
                _CSAID = StructuralObject.SetValidValue(value, "CSAID");
                this.ReportPropertyChanged("CSAID");
            }
        }
        private int _CSAID;
    
        /// <summary>
        /// Despite the ID suffix this is a nullable string with no relationship declared on it,
        /// unlike CSAID, which is a required int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CRIDID
        {
            get
            {
                return _CRIDID;
            }
            set
            {
                this.ReportPropertyChanging("CRIDID");
                _CRIDID = StructuralObject.SetValidValue(value, true, "CRIDID");
                this.ReportPropertyChanged("CRIDID");
            }
        }
        private string _CRIDID;
    
        /// <summary>
        /// Independent of CSAID. Changing one does not clear or update the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateCSAEffective
        {
            get
            {
                return _DateCSAEffective;
            }
            set
            {
                this.ReportPropertyChanging("DateCSAEffective");
                _DateCSAEffective = StructuralObject.SetValidValue(value, "DateCSAEffective");
                this.ReportPropertyChanged("DateCSAEffective");
            }
        }
        private Nullable<global::System.DateTime> _DateCSAEffective;
    
        /// <summary>
        /// Times are held as strings rather than DateTime. Their format is whatever the caller
        /// writes, and any ordering of these values would be textual, not chronological.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TimeDispatch
        {
            get
            {
                return _TimeDispatch;
            }
            set
            {
                this.ReportPropertyChanging("TimeDispatch");
                _TimeDispatch = StructuralObject.SetValidValue(value, true, "TimeDispatch");
                this.ReportPropertyChanged("TimeDispatch");
            }
        }
        private string _TimeDispatch;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TimeArrival
        {
            get
            {
                return _TimeArrival;
            }
            set
            {
                this.ReportPropertyChanging("TimeArrival");
                _TimeArrival = StructuralObject.SetValidValue(value, true, "TimeArrival");
                this.ReportPropertyChanged("TimeArrival");
            }
        }
        private string _TimeArrival;
    
        /// <summary>
        /// A string, not the System.DayOfWeek enum. Inside this class the simple name DayOfWeek
        /// resolves to this property, so code here would need the full System.DayOfWeek name to
        /// reach the enum.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DayOfWeek
        {
            get
            {
                return _DayOfWeek;
            }
            set
            {
                this.ReportPropertyChanging("DayOfWeek");
                _DayOfWeek = StructuralObject.SetValidValue(value, true, "DayOfWeek");
                this.ReportPropertyChanged("DayOfWeek");
            }
        }
        private string _DayOfWeek;
    
        /// <summary>
        /// Required int, set by the factory. The default is 0 when the instance is built with new.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TripNumber
        {
            get
            {
                return _TripNumber;
            }
            set
            {
                this.ReportPropertyChanging("TripNumber");
                _TripNumber = StructuralObject.SetValidValue(value, "TripNumber");
                this.ReportPropertyChanged("TripNumber");
            }
        }
        private int _TripNumber;
    
        /// <summary>
        /// A nullable string despite the ID suffix. It is not a key and carries no relationship in
        /// this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RecurringApptSeqID
        {
            get
            {
                return _RecurringApptSeqID;
            }
            set
            {
                this.ReportPropertyChanging("RecurringApptSeqID");
                _RecurringApptSeqID = StructuralObject.SetValidValue(value, true, "RecurringApptSeqID");
                this.ReportPropertyChanged("RecurringApptSeqID");
            }
        }
        private string _RecurringApptSeqID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PublicationNumber
        {
            get
            {
                return _PublicationNumber;
            }
            set
            {
                this.ReportPropertyChanging("PublicationNumber");
                _PublicationNumber = StructuralObject.SetValidValue(value, "PublicationNumber");
                this.ReportPropertyChanged("PublicationNumber");
            }
        }
        private int _PublicationNumber;
    
        /// <summary>
        /// Required int, like MinLoad and SeparationNumber below. None of them is related to
        /// another by any code here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TripVolume
        {
            get
            {
                return _TripVolume;
            }
            set
            {
                this.ReportPropertyChanging("TripVolume");
                _TripVolume = StructuralObject.SetValidValue(value, "TripVolume");
                this.ReportPropertyChanged("TripVolume");
            }
        }
        private int _TripVolume;
    
        /// <summary>
        /// Kept as a string, so a value with leading zeros keeps them, which a numeric column would
        /// drop.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContainerDestZip
        {
            get
            {
                return _ContainerDestZip;
            }
            set
            {
                this.ReportPropertyChanging("ContainerDestZip");
                _ContainerDestZip = StructuralObject.SetValidValue(value, true, "ContainerDestZip");
                this.ReportPropertyChanged("ContainerDestZip");
            }
        }
        private string _ContainerDestZip;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FacilityLocaleKey
        {
            get
            {
                return _FacilityLocaleKey;
            }
            set
            {
                this.ReportPropertyChanging("FacilityLocaleKey");
                _FacilityLocaleKey = StructuralObject.SetValidValue(value, true, "FacilityLocaleKey");
                this.ReportPropertyChanged("FacilityLocaleKey");
            }
        }
        private string _FacilityLocaleKey;
    
        /// <summary>
        /// MailClass and the three processing fields that follow are independent nullable strings.
        /// Setting one does not fill or check the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MailClass
        {
            get
            {
                return _MailClass;
            }
            set
            {
                this.ReportPropertyChanging("MailClass");
                _MailClass = StructuralObject.SetValidValue(value, true, "MailClass");
                this.ReportPropertyChanged("MailClass");
            }
        }
        private string _MailClass;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProcessingCategory
        {
            get
            {
                return _ProcessingCategory;
            }
            set
            {
                this.ReportPropertyChanging("ProcessingCategory");
                _ProcessingCategory = StructuralObject.SetValidValue(value, true, "ProcessingCategory");
                this.ReportPropertyChanged("ProcessingCategory");
            }
        }
        private string _ProcessingCategory;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProcessingCode
        {
            get
            {
                return _ProcessingCode;
            }
            set
            {
                this.ReportPropertyChanging("ProcessingCode");
                _ProcessingCode = StructuralObject.SetValidValue(value, true, "ProcessingCode");
                this.ReportPropertyChanged("ProcessingCode");
            }
        }
        private string _ProcessingCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProcessingCodeLabel
        {
            get
            {
                return _ProcessingCodeLabel;
            }
            set
            {
                this.ReportPropertyChanging("ProcessingCodeLabel");
                _ProcessingCodeLabel = StructuralObject.SetValidValue(value, true, "ProcessingCodeLabel");
                this.ReportPropertyChanged("ProcessingCodeLabel");
            }
        }
        private string _ProcessingCodeLabel;
    
        /// <summary>
        /// Required int. Its default of 0 passes SetValidValue like any other value, so an unset
        /// MinLoad is indistinguishable from a deliberate 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MinLoad
        {
            get
            {
                return _MinLoad;
            }
            set
            {
                this.ReportPropertyChanging("MinLoad");
                _MinLoad = StructuralObject.SetValidValue(value, "MinLoad");
                this.ReportPropertyChanged("MinLoad");
            }
        }
        private int _MinLoad;
    
        /// <summary>
        /// Another time held as text, with the same lack of format checking as TimeDispatch and
        /// TimeArrival.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TimeReady
        {
            get
            {
                return _TimeReady;
            }
            set
            {
                this.ReportPropertyChanging("TimeReady");
                _TimeReady = StructuralObject.SetValidValue(value, true, "TimeReady");
                this.ReportPropertyChanged("TimeReady");
            }
        }
        private string _TimeReady;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SeparationNumber
        {
            get
            {
                return _SeparationNumber;
            }
            set
            {
                this.ReportPropertyChanging("SeparationNumber");
                _SeparationNumber = StructuralObject.SetValidValue(value, "SeparationNumber");
                this.ReportPropertyChanged("SeparationNumber");
            }
        }
        private int _SeparationNumber;
    
        /// <summary>
        /// LabelTo and LabelZip are stored separately from ContainerDestZip. No code here copies
        /// one to the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelTo
        {
            get
            {
                return _LabelTo;
            }
            set
            {
                this.ReportPropertyChanging("LabelTo");
                _LabelTo = StructuralObject.SetValidValue(value, true, "LabelTo");
                this.ReportPropertyChanged("LabelTo");
            }
        }
        private string _LabelTo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelZip
        {
            get
            {
                return _LabelZip;
            }
            set
            {
                this.ReportPropertyChanging("LabelZip");
                _LabelZip = StructuralObject.SetValidValue(value, true, "LabelZip");
                this.ReportPropertyChanged("LabelZip");
            }
        }
        private string _LabelZip;
    
        /// <summary>
        /// Despite the Time prefix, this is an unchecked nullable string like the other time
        /// fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TimeCriticalAcceptance
        {
            get
            {
                return _TimeCriticalAcceptance;
            }
            set
            {
                this.ReportPropertyChanging("TimeCriticalAcceptance");
                _TimeCriticalAcceptance = StructuralObject.SetValidValue(value, true, "TimeCriticalAcceptance");
                this.ReportPropertyChanged("TimeCriticalAcceptance");
            }
        }
        private string _TimeCriticalAcceptance;
    
        /// <summary>
        /// No code in this class stamps DateTimeAdded or DateTimeUpdated. They change only when a
        /// caller assigns them.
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
                this.ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
    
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
                this.ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
    
        /// <summary>
        /// Required int set by the factory. It is a plain column here with no navigation property
        /// attached to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SiteID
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
        private int _SiteID;
    
        /// <summary>
        /// Attributes match the other nullable columns. What sets this type apart is that it is a
        /// reference-type byte array.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // This is the only getter that passes its field through
                // StructuralObject.GetValidValue instead of returning the field directly.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                // Null is allowed. Because the field holds an array, changing its elements in
                // place without assigning the property raises no notification, so the tracker sees
                // only whole-array assignments.
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private byte[] _Concurrency;
    
        /// <summary>
        /// Nullable scan time. It is not tied to ProcessStatus or DateTimeProcessStatus.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeScan
        {
            get
            {
                return _DateTimeScan;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeScan");
                _DateTimeScan = StructuralObject.SetValidValue(value, "DateTimeScan");
                this.ReportPropertyChanged("DateTimeScan");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeScan;
    
        /// <summary>
        /// Setting ProcessStatus does not touch DateTimeProcessStatus. A caller that wants the two
        /// in step must assign both.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProcessStatus
        {
            get
            {
                return _ProcessStatus;
            }
            set
            {
                this.ReportPropertyChanging("ProcessStatus");
                _ProcessStatus = StructuralObject.SetValidValue(value, "ProcessStatus");
                this.ReportPropertyChanged("ProcessStatus");
            }
        }
        private int _ProcessStatus;
    
        /// <summary>
        /// Null means no time has been recorded for the status. This setter does not read
        /// ProcessStatus.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeProcessStatus
        {
            get
            {
                return _DateTimeProcessStatus;
            }
            set
            {
                this.ReportPropertyChanging("DateTimeProcessStatus");
                _DateTimeProcessStatus = StructuralObject.SetValidValue(value, "DateTimeProcessStatus");
                this.ReportPropertyChanged("DateTimeProcessStatus");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeProcessStatus;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContainerLevel
        {
            get
            {
                return _ContainerLevel;
            }
            set
            {
                this.ReportPropertyChanging("ContainerLevel");
                _ContainerLevel = StructuralObject.SetValidValue(value, true, "ContainerLevel");
                this.ReportPropertyChanged("ContainerLevel");
            }
        }
        private string _ContainerLevel;
    
        /// <summary>
        /// As text, leading zeros are kept, the same as in the other zip fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EntryPointZip
        {
            get
            {
                return _EntryPointZip;
            }
            set
            {
                this.ReportPropertyChanging("EntryPointZip");
                _EntryPointZip = StructuralObject.SetValidValue(value, true, "EntryPointZip");
                this.ReportPropertyChanged("EntryPointZip");
            }
        }
        private string _EntryPointZip;
    
        /// <summary>
        /// Nullable string with no fixed set of allowed values in this class. Any text is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EntryPointFacilityType
        {
            get
            {
                return _EntryPointFacilityType;
            }
            set
            {
                this.ReportPropertyChanging("EntryPointFacilityType");
                _EntryPointFacilityType = StructuralObject.SetValidValue(value, true, "EntryPointFacilityType");
                this.ReportPropertyChanged("EntryPointFacilityType");
            }
        }
        private string _EntryPointFacilityType;
    
        /// <summary>
        /// LabelContentsLine1 and LabelEntryOriginPointLine are stored as given. Nothing here
        /// builds them from the zip, facility or processing fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelContentsLine1
        {
            get
            {
                return _LabelContentsLine1;
            }
            set
            {
                this.ReportPropertyChanging("LabelContentsLine1");
                _LabelContentsLine1 = StructuralObject.SetValidValue(value, true, "LabelContentsLine1");
                this.ReportPropertyChanged("LabelContentsLine1");
            }
        }
        private string _LabelContentsLine1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LabelEntryOriginPointLine
        {
            get
            {
                return _LabelEntryOriginPointLine;
            }
            set
            {
                this.ReportPropertyChanging("LabelEntryOriginPointLine");
                _LabelEntryOriginPointLine = StructuralObject.SetValidValue(value, true, "LabelEntryOriginPointLine");
                this.ReportPropertyChanged("LabelEntryOriginPointLine");
            }
        }
        private string _LabelEntryOriginPointLine;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this navigation property out of XML and SOAP output.
        /// DataMember keeps it in data-contract output, where IsReference=true on the class handles
        /// objects that point back to each other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSContCoPal_TMSH", "TMSH")]
        public TMSH TMSH
        {
            get
            {
                // Reads the reference for relationship wbDBModel.FK_TMSContCoPal_TMSH and target
                // role TMSH, which must match the model exactly. Value is null while no related
                // TMSH is loaded or attached, so null here does not by itself mean no related row
                // exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSContCoPal_TMSH", "TMSH").Value;
            }
            // Assigning sets the related TMSH through the same reference the getter reads.
            // Assigning null clears the relationship for this object in memory.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSContCoPal_TMSH", "TMSH").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can load or inspect the relationship
        /// without going through Value. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TMSH> TMSHReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TMSH>("wbDBModel.FK_TMSContCoPal_TMSH", "TMSH");
            }
            set
            {
                // A null assignment does nothing and leaves the current reference in place. A
                // non-null one is passed to InitializeRelatedReference to become this entity's
                // reference for the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TMSH>("wbDBModel.FK_TMSContCoPal_TMSH", "TMSH", value);
                }
            }
        }
        /// <summary>
        /// An EntityCollection, not a plain list. Adding or removing trays goes through the
        /// relationship manager, so the context sees each change to the relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_TMSTray_TMSContCoPal", "TMSTray")]
        public EntityCollection<TMSTray> TMSTray
        {
            get
            {
                // Returns the collection the relationship manager holds for
                // FK_TMSTray_TMSContCoPal, role TMSTray. It lists only trays that are loaded or
                // attached, so an empty collection does not show that no trays exist.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TMSTray>("wbDBModel.FK_TMSTray_TMSContCoPal", "TMSTray");
            }
            set
            {
                // As with TMSHReference, null is skipped and the existing collection stays. A
                // non-null collection goes to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TMSTray>("wbDBModel.FK_TMSTray_TMSContCoPal", "TMSTray", value);
                }
            }
        }

        #endregion
    }
}
