/*
 * Defines MDIndex, an Entity Framework entity of the wbDBModel MDIndex type. It holds a long key
 * and scalar columns: job text, status and plan codes, byte flags, weights, percentages and
 * nullable dates. The static CreateMDIndex builds a detached instance with every non-nullable
 * column filled, and callers set the nullable ones afterwards through the same properties. Each
 * setter runs a fixed sequence: a partial Changing hook, ReportPropertyChanging, the write through
 * SetValidValue, ReportPropertyChanged, then a partial Changed hook. That sequence lets the
 * inherited EntityObject change tracking record each edit. The class only stores and reports
 * values, so no value here is checked against another.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDIndex")]
    [DataContractAttribute(IsReference=true)]
    public partial class MDIndex : EntityObject
    {
        /// <summary>
        /// Builds a detached MDIndex with the 26 non-nullable columns filled from the arguments, in
        /// the order they are declared below. String columns, nullable dates and Concurrency stay
        /// null until a caller sets them. No argument is range-checked, and each assignment runs
        /// the full property setter, hooks and change reports included.
        /// </summary>
        public static MDIndex CreateMDIndex(long mDIndexID, int revisionNumber, byte isLocked, int statementCode, int freightPlanCode, int palletPlanCode, int statusMailDat, int statusRelease, int statusStatement, int statusValidation, short deliveryWindow, int pieceCountTotal, double lowPieceWeight, double highPieceWeight, double lowAdPct, double highAdPct, byte isDropShip, byte isSegmented, byte isMotherPallets, byte isSacks, byte isPallets, byte isTrays, byte isUserScheduled, byte palletizeOnImport, int owningProductID, int siteID)
        {
            // The new object belongs to no context yet, so the reports raised by the assignments
            // below have no tracked original values to mark as modified.
            MDIndex mDIndex = new MDIndex();
            // The key setter does nothing when the value equals the current field. Passing 0
            // leaves the default 0 in place and raises no hooks or reports, while passing 42 runs
            // the whole setter sequence.
            mDIndex.MDIndexID = mDIndexID;
            mDIndex.RevisionNumber = revisionNumber;
            mDIndex.IsLocked = isLocked;
            mDIndex.StatementCode = statementCode;
            mDIndex.FreightPlanCode = freightPlanCode;
            mDIndex.PalletPlanCode = palletPlanCode;
            mDIndex.StatusMailDat = statusMailDat;
            mDIndex.StatusRelease = statusRelease;
            mDIndex.StatusStatement = statusStatement;
            mDIndex.StatusValidation = statusValidation;
            // DeliveryWindow is a short, so a caller holding an int must narrow it first, and a
            // value such as 40000 lies outside -32768 to 32767.
            mDIndex.DeliveryWindow = deliveryWindow;
            mDIndex.PieceCountTotal = pieceCountTotal;
            // The weight pair is stored exactly as passed. Nothing here requires lowPieceWeight to
            // be at most highPieceWeight, so 3.5 and 1.2 are both kept as given.
            mDIndex.LowPieceWeight = lowPieceWeight;
            mDIndex.HighPieceWeight = highPieceWeight;
            // The percentage pair is likewise unchecked: this class enforces neither the scale nor
            // the order of lowAdPct and highAdPct.
            mDIndex.LowAdPct = lowAdPct;
            mDIndex.HighAdPct = highAdPct;
            // The eight byte flags from isDropShip through palletizeOnImport accept any value from
            // 0 to 255, and nothing narrows them to 0 and 1.
            mDIndex.IsDropShip = isDropShip;
            mDIndex.IsSegmented = isSegmented;
            mDIndex.IsMotherPallets = isMotherPallets;
            mDIndex.IsSacks = isSacks;
            mDIndex.IsPallets = isPallets;
            mDIndex.IsTrays = isTrays;
            mDIndex.IsUserScheduled = isUserScheduled;
            mDIndex.PalletizeOnImport = palletizeOnImport;
            // OwningProductID and SiteID are plain integers here with no navigation property, so
            // nothing in this class checks that a matching row exists.
            mDIndex.OwningProductID = owningProductID;
            mDIndex.SiteID = siteID;
            // Returns the instance without adding it to any context; a caller must add or attach
            // it before SaveChanges can persist it.
            return mDIndex;
        }
        /// <summary>
        /// EntityKeyProperty=true makes MDIndexID the entity key, which is why its setter is the
        /// only one in MDIndex with an equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long MDIndexID
        {
            get
            {
                return _MDIndexID;
            }
            set
            {
                // Entity Framework rejects a change to a key property of a tracked entity when
                // ReportPropertyChanging is called. The guard turns re-assigning the same key into
                // a no-op, so code that sets the existing key again does not fail and raises no
                // events.
                if (_MDIndexID != value)
                {
                    // The Changing hook runs before the field is written, so an implementation can
                    // still read the old key in _MDIndexID and compare it with the incoming value.
                    OnMDIndexIDChanging(value);
                    // ReportPropertyChanging and ReportPropertyChanged must bracket the write in
                    // this order so the tracker sees the value before and after. Calling
                    // ReportPropertyChanged without a preceding ReportPropertyChanging for the
                    // same name throws.
                    ReportPropertyChanging("MDIndexID");
                    // For a non-nullable value type SetValidValue returns the value unchanged, so
                    // the field ends up equal to value.
                    _MDIndexID = StructuralObject.SetValidValue(value, "MDIndexID");
                    ReportPropertyChanged("MDIndexID");
                    // The Changed hook runs last, after both reports, so it observes the new key
                    // already in place.
                    OnMDIndexIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is 0 until assigned, and 0 is what the guard compares
        /// against on the first assignment.
        /// </summary>
        private long _MDIndexID;
        /// <summary>
        /// Partial hooks: if no other part of this partial class supplies a body, the language
        /// removes the calls, argument evaluation included.
        /// </summary>
        partial void OnMDIndexIDChanging(long value);
        partial void OnMDIndexIDChanged();

        /// <summary>
        /// IsNullable=true on the attribute matches the true passed to SetValidValue in the setter,
        /// so null is a legal NameDB.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameDB
        {
            get
            {
                return _NameDB;
            }
            set
            {
                // Unlike the key, non-key setters have no equality check, so assigning the value
                // already held still runs both hooks and both change reports.
                OnNameDBChanging(value);
                ReportPropertyChanging("NameDB");
                // The true argument lets null through; no length or format rule is applied here,
                // so whatever string arrives is stored as is.
                _NameDB = StructuralObject.SetValidValue(value, true, "NameDB");
                ReportPropertyChanged("NameDB");
                OnNameDBChanged();
            }
        }
        /// <summary>
        /// Null by default; CreateMDIndex never sets it.
        /// </summary>
        private string _NameDB;
        partial void OnNameDBChanging(string value);
        partial void OnNameDBChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MDVersion
        {
            get
            {
                return _MDVersion;
            }
            set
            {
                // MDVersion is free text here; nothing in this class parses or compares it as a
                // version number.
                OnMDVersionChanging(value);
                ReportPropertyChanging("MDVersion");
                _MDVersion = StructuralObject.SetValidValue(value, true, "MDVersion");
                ReportPropertyChanged("MDVersion");
                OnMDVersionChanged();
            }
        }
        private string _MDVersion;
        partial void OnMDVersionChanging(string value);
        partial void OnMDVersionChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JobName
        {
            get
            {
                return _JobName;
            }
            set
            {
                // Setting JobName does not touch JobNumber, JobSubNumber or JobID; each job column
                // is written only through its own setter.
                OnJobNameChanging(value);
                ReportPropertyChanging("JobName");
                _JobName = StructuralObject.SetValidValue(value, true, "JobName");
                ReportPropertyChanged("JobName");
                OnJobNameChanged();
            }
        }
        private string _JobName;
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JobNumber
        {
            get
            {
                return _JobNumber;
            }
            set
            {
                // Job numbers are held as text, so a value such as 007 keeps its leading zeros.
                OnJobNumberChanging(value);
                ReportPropertyChanging("JobNumber");
                _JobNumber = StructuralObject.SetValidValue(value, true, "JobNumber");
                ReportPropertyChanged("JobNumber");
                OnJobNumberChanged();
            }
        }
        private string _JobNumber;
        partial void OnJobNumberChanging(string value);
        partial void OnJobNumberChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JobSubNumber
        {
            get
            {
                return _JobSubNumber;
            }
            set
            {
                // Set independently of JobNumber; no combined value is built from the two here.
                OnJobSubNumberChanging(value);
                ReportPropertyChanging("JobSubNumber");
                _JobSubNumber = StructuralObject.SetValidValue(value, true, "JobSubNumber");
                ReportPropertyChanged("JobSubNumber");
                OnJobSubNumberChanged();
            }
        }
        private string _JobSubNumber;
        partial void OnJobSubNumberChanging(string value);
        partial void OnJobSubNumberChanged();

        /// <summary>
        /// RevisionNumber is required and is written only by callers and the factory; nothing here
        /// increments it when other properties change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int RevisionNumber
        {
            get
            {
                return _RevisionNumber;
            }
            set
            {
                OnRevisionNumberChanging(value);
                ReportPropertyChanging("RevisionNumber");
                _RevisionNumber = StructuralObject.SetValidValue(value, "RevisionNumber");
                ReportPropertyChanged("RevisionNumber");
                OnRevisionNumberChanged();
            }
        }
        private int _RevisionNumber;
        partial void OnRevisionNumberChanging(int value);
        partial void OnRevisionNumberChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsLocked
        {
            get
            {
                return _IsLocked;
            }
            set
            {
                // IsLocked is a byte rather than a bool, so any value from 0 to 255 is accepted,
                // and setting it does not stamp DateTimeLocked.
                OnIsLockedChanging(value);
                ReportPropertyChanging("IsLocked");
                _IsLocked = StructuralObject.SetValidValue(value, "IsLocked");
                ReportPropertyChanged("IsLocked");
                OnIsLockedChanged();
            }
        }
        private byte _IsLocked;
        partial void OnIsLockedChanging(byte value);
        partial void OnIsLockedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeLocked
        {
            get
            {
                return _DateTimeLocked;
            }
            set
            {
                // Assigning null clears the lock time. It is independent of IsLocked, so a nonzero
                // flag with a null time can be stored.
                OnDateTimeLockedChanging(value);
                ReportPropertyChanging("DateTimeLocked");
                _DateTimeLocked = StructuralObject.SetValidValue(value, "DateTimeLocked");
                ReportPropertyChanged("DateTimeLocked");
                OnDateTimeLockedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeLocked;
        partial void OnDateTimeLockedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeLockedChanged();

        /// <summary>
        /// StatementCode, FreightPlanCode and PalletPlanCode are raw integers with no enum mapping
        /// or range check in this class, and the factory requires a value for each.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatementCode
        {
            get
            {
                return _StatementCode;
            }
            set
            {
                OnStatementCodeChanging(value);
                ReportPropertyChanging("StatementCode");
                _StatementCode = StructuralObject.SetValidValue(value, "StatementCode");
                ReportPropertyChanged("StatementCode");
                OnStatementCodeChanged();
            }
        }
        private int _StatementCode;
        partial void OnStatementCodeChanging(int value);
        partial void OnStatementCodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FreightPlanCode
        {
            get
            {
                return _FreightPlanCode;
            }
            set
            {
                OnFreightPlanCodeChanging(value);
                ReportPropertyChanging("FreightPlanCode");
                _FreightPlanCode = StructuralObject.SetValidValue(value, "FreightPlanCode");
                ReportPropertyChanged("FreightPlanCode");
                OnFreightPlanCodeChanged();
            }
        }
        private int _FreightPlanCode;
        partial void OnFreightPlanCodeChanging(int value);
        partial void OnFreightPlanCodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PalletPlanCode
        {
            get
            {
                return _PalletPlanCode;
            }
            set
            {
                OnPalletPlanCodeChanging(value);
                ReportPropertyChanging("PalletPlanCode");
                _PalletPlanCode = StructuralObject.SetValidValue(value, "PalletPlanCode");
                ReportPropertyChanged("PalletPlanCode");
                OnPalletPlanCodeChanged();
            }
        }
        private int _PalletPlanCode;
        partial void OnPalletPlanCodeChanging(int value);
        partial void OnPalletPlanCodeChanged();

        /// <summary>
        /// The four status columns that follow are independent integers; no allowed order of status
        /// values is enforced here, so any int can replace any other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusMailDat
        {
            get
            {
                return _StatusMailDat;
            }
            set
            {
                OnStatusMailDatChanging(value);
                ReportPropertyChanging("StatusMailDat");
                _StatusMailDat = StructuralObject.SetValidValue(value, "StatusMailDat");
                ReportPropertyChanged("StatusMailDat");
                OnStatusMailDatChanged();
            }
        }
        private int _StatusMailDat;
        partial void OnStatusMailDatChanging(int value);
        partial void OnStatusMailDatChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusRelease
        {
            get
            {
                return _StatusRelease;
            }
            set
            {
                OnStatusReleaseChanging(value);
                ReportPropertyChanging("StatusRelease");
                _StatusRelease = StructuralObject.SetValidValue(value, "StatusRelease");
                ReportPropertyChanged("StatusRelease");
                OnStatusReleaseChanged();
            }
        }
        private int _StatusRelease;
        partial void OnStatusReleaseChanging(int value);
        partial void OnStatusReleaseChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusStatement
        {
            get
            {
                return _StatusStatement;
            }
            set
            {
                OnStatusStatementChanging(value);
                ReportPropertyChanging("StatusStatement");
                _StatusStatement = StructuralObject.SetValidValue(value, "StatusStatement");
                ReportPropertyChanged("StatusStatement");
                OnStatusStatementChanged();
            }
        }
        private int _StatusStatement;
        partial void OnStatusStatementChanging(int value);
        partial void OnStatusStatementChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusValidation
        {
            get
            {
                return _StatusValidation;
            }
            set
            {
                OnStatusValidationChanging(value);
                ReportPropertyChanging("StatusValidation");
                _StatusValidation = StructuralObject.SetValidValue(value, "StatusValidation");
                ReportPropertyChanged("StatusValidation");
                OnStatusValidationChanged();
            }
        }
        private int _StatusValidation;
        partial void OnStatusValidationChanging(int value);
        partial void OnStatusValidationChanged();

        /// <summary>
        /// Nullable and left null by the factory; callers set it after creation when it applies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeImported
        {
            get
            {
                return _DateTimeImported;
            }
            set
            {
                OnDateTimeImportedChanging(value);
                ReportPropertyChanging("DateTimeImported");
                _DateTimeImported = StructuralObject.SetValidValue(value, "DateTimeImported");
                ReportPropertyChanged("DateTimeImported");
                OnDateTimeImportedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeImported;
        partial void OnDateTimeImportedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeImportedChanged();

        /// <summary>
        /// DateShipFirst and DateShipLast are set separately, with no check that the first is not
        /// after the last.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateShipFirst
        {
            get
            {
                return _DateShipFirst;
            }
            set
            {
                OnDateShipFirstChanging(value);
                ReportPropertyChanging("DateShipFirst");
                _DateShipFirst = StructuralObject.SetValidValue(value, "DateShipFirst");
                ReportPropertyChanged("DateShipFirst");
                OnDateShipFirstChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateShipFirst;
        partial void OnDateShipFirstChanging(Nullable<global::System.DateTime> value);
        partial void OnDateShipFirstChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateShipLast
        {
            get
            {
                return _DateShipLast;
            }
            set
            {
                OnDateShipLastChanging(value);
                ReportPropertyChanging("DateShipLast");
                _DateShipLast = StructuralObject.SetValidValue(value, "DateShipLast");
                ReportPropertyChanged("DateShipLast");
                OnDateShipLastChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateShipLast;
        partial void OnDateShipLastChanging(Nullable<global::System.DateTime> value);
        partial void OnDateShipLastChanged();

        /// <summary>
        /// DateMailEst and DateInHomeDelivery are stored as given, and the setters perform no
        /// time-zone conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateMailEst
        {
            get
            {
                return _DateMailEst;
            }
            set
            {
                OnDateMailEstChanging(value);
                ReportPropertyChanging("DateMailEst");
                _DateMailEst = StructuralObject.SetValidValue(value, "DateMailEst");
                ReportPropertyChanged("DateMailEst");
                OnDateMailEstChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateMailEst;
        partial void OnDateMailEstChanging(Nullable<global::System.DateTime> value);
        partial void OnDateMailEstChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateInHomeDelivery
        {
            get
            {
                return _DateInHomeDelivery;
            }
            set
            {
                OnDateInHomeDeliveryChanging(value);
                ReportPropertyChanging("DateInHomeDelivery");
                _DateInHomeDelivery = StructuralObject.SetValidValue(value, "DateInHomeDelivery");
                ReportPropertyChanged("DateInHomeDelivery");
                OnDateInHomeDeliveryChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateInHomeDelivery;
        partial void OnDateInHomeDeliveryChanging(Nullable<global::System.DateTime> value);
        partial void OnDateInHomeDeliveryChanged();

        /// <summary>
        /// Required and filled by the factory; nothing here computes it from DateInHomeDelivery or
        /// the ship dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short DeliveryWindow
        {
            get
            {
                return _DeliveryWindow;
            }
            set
            {
                OnDeliveryWindowChanging(value);
                ReportPropertyChanging("DeliveryWindow");
                _DeliveryWindow = StructuralObject.SetValidValue(value, "DeliveryWindow");
                ReportPropertyChanged("DeliveryWindow");
                OnDeliveryWindowChanged();
            }
        }
        private short _DeliveryWindow;
        partial void OnDeliveryWindowChanging(short value);
        partial void OnDeliveryWindowChanged();

        /// <summary>
        /// MailClass and PieceType are optional text, and this class checks no list of allowed
        /// values for either.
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
                OnMailClassChanging(value);
                ReportPropertyChanging("MailClass");
                _MailClass = StructuralObject.SetValidValue(value, true, "MailClass");
                ReportPropertyChanged("MailClass");
                OnMailClassChanged();
            }
        }
        private string _MailClass;
        partial void OnMailClassChanging(string value);
        partial void OnMailClassChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PieceType
        {
            get
            {
                return _PieceType;
            }
            set
            {
                OnPieceTypeChanging(value);
                ReportPropertyChanging("PieceType");
                _PieceType = StructuralObject.SetValidValue(value, true, "PieceType");
                ReportPropertyChanged("PieceType");
                OnPieceTypeChanged();
            }
        }
        private string _PieceType;
        partial void OnPieceTypeChanging(string value);
        partial void OnPieceTypeChanged();

        /// <summary>
        /// PieceCountTotal is stored directly rather than derived from other members, so it changes
        /// only when a caller assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PieceCountTotal
        {
            get
            {
                return _PieceCountTotal;
            }
            set
            {
                OnPieceCountTotalChanging(value);
                ReportPropertyChanging("PieceCountTotal");
                _PieceCountTotal = StructuralObject.SetValidValue(value, "PieceCountTotal");
                ReportPropertyChanged("PieceCountTotal");
                OnPieceCountTotalChanged();
            }
        }
        private int _PieceCountTotal;
        partial void OnPieceCountTotalChanging(int value);
        partial void OnPieceCountTotalChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double LowPieceWeight
        {
            get
            {
                return _LowPieceWeight;
            }
            set
            {
                OnLowPieceWeightChanging(value);
                ReportPropertyChanging("LowPieceWeight");
                _LowPieceWeight = StructuralObject.SetValidValue(value, "LowPieceWeight");
                ReportPropertyChanged("LowPieceWeight");
                OnLowPieceWeightChanged();
            }
        }
        private double _LowPieceWeight;
        partial void OnLowPieceWeightChanging(double value);
        partial void OnLowPieceWeightChanged();

        /// <summary>
        /// Changing HighPieceWeight does not check it against LowPieceWeight. A double also admits
        /// NaN and infinities, which pass through SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double HighPieceWeight
        {
            get
            {
                return _HighPieceWeight;
            }
            set
            {
                OnHighPieceWeightChanging(value);
                ReportPropertyChanging("HighPieceWeight");
                _HighPieceWeight = StructuralObject.SetValidValue(value, "HighPieceWeight");
                ReportPropertyChanged("HighPieceWeight");
                OnHighPieceWeightChanged();
            }
        }
        private double _HighPieceWeight;
        partial void OnHighPieceWeightChanging(double value);
        partial void OnHighPieceWeightChanged();

        /// <summary>
        /// Same unchecked double pattern as the weights; no bounds are applied to either
        /// percentage.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double LowAdPct
        {
            get
            {
                return _LowAdPct;
            }
            set
            {
                OnLowAdPctChanging(value);
                ReportPropertyChanging("LowAdPct");
                _LowAdPct = StructuralObject.SetValidValue(value, "LowAdPct");
                ReportPropertyChanged("LowAdPct");
                OnLowAdPctChanged();
            }
        }
        private double _LowAdPct;
        partial void OnLowAdPctChanging(double value);
        partial void OnLowAdPctChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double HighAdPct
        {
            get
            {
                return _HighAdPct;
            }
            set
            {
                OnHighAdPctChanging(value);
                ReportPropertyChanging("HighAdPct");
                _HighAdPct = StructuralObject.SetValidValue(value, "HighAdPct");
                ReportPropertyChanged("HighAdPct");
                OnHighAdPctChanged();
            }
        }
        private double _HighAdPct;
        partial void OnHighAdPctChanging(double value);
        partial void OnHighAdPctChanged();

        /// <summary>
        /// Held as text so a code such as 01234 keeps its leading zero, which an integer column
        /// would drop.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OriginZip
        {
            get
            {
                return _OriginZip;
            }
            set
            {
                OnOriginZipChanging(value);
                ReportPropertyChanging("OriginZip");
                _OriginZip = StructuralObject.SetValidValue(value, true, "OriginZip");
                ReportPropertyChanged("OriginZip");
                OnOriginZipChanged();
            }
        }
        private string _OriginZip;
        partial void OnOriginZipChanging(string value);
        partial void OnOriginZipChanged();

        /// <summary>
        /// IsDropShip and the byte flags after it through IsUserScheduled each store any byte. No
        /// setter clears or sets another flag, so combinations such as IsSacks and IsPallets both
        /// nonzero are possible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsDropShip
        {
            get
            {
                return _IsDropShip;
            }
            set
            {
                OnIsDropShipChanging(value);
                ReportPropertyChanging("IsDropShip");
                _IsDropShip = StructuralObject.SetValidValue(value, "IsDropShip");
                ReportPropertyChanged("IsDropShip");
                OnIsDropShipChanged();
            }
        }
        private byte _IsDropShip;
        partial void OnIsDropShipChanging(byte value);
        partial void OnIsDropShipChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsSegmented
        {
            get
            {
                return _IsSegmented;
            }
            set
            {
                OnIsSegmentedChanging(value);
                ReportPropertyChanging("IsSegmented");
                _IsSegmented = StructuralObject.SetValidValue(value, "IsSegmented");
                ReportPropertyChanged("IsSegmented");
                OnIsSegmentedChanged();
            }
        }
        private byte _IsSegmented;
        partial void OnIsSegmentedChanging(byte value);
        partial void OnIsSegmentedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsMotherPallets
        {
            get
            {
                return _IsMotherPallets;
            }
            set
            {
                OnIsMotherPalletsChanging(value);
                ReportPropertyChanging("IsMotherPallets");
                _IsMotherPallets = StructuralObject.SetValidValue(value, "IsMotherPallets");
                ReportPropertyChanged("IsMotherPallets");
                OnIsMotherPalletsChanged();
            }
        }
        private byte _IsMotherPallets;
        partial void OnIsMotherPalletsChanging(byte value);
        partial void OnIsMotherPalletsChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsSacks
        {
            get
            {
                return _IsSacks;
            }
            set
            {
                OnIsSacksChanging(value);
                ReportPropertyChanging("IsSacks");
                _IsSacks = StructuralObject.SetValidValue(value, "IsSacks");
                ReportPropertyChanged("IsSacks");
                OnIsSacksChanged();
            }
        }
        private byte _IsSacks;
        partial void OnIsSacksChanging(byte value);
        partial void OnIsSacksChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsPallets
        {
            get
            {
                return _IsPallets;
            }
            set
            {
                OnIsPalletsChanging(value);
                ReportPropertyChanging("IsPallets");
                _IsPallets = StructuralObject.SetValidValue(value, "IsPallets");
                ReportPropertyChanged("IsPallets");
                OnIsPalletsChanged();
            }
        }
        private byte _IsPallets;
        partial void OnIsPalletsChanging(byte value);
        partial void OnIsPalletsChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsTrays
        {
            get
            {
                return _IsTrays;
            }
            set
            {
                OnIsTraysChanging(value);
                ReportPropertyChanging("IsTrays");
                _IsTrays = StructuralObject.SetValidValue(value, "IsTrays");
                ReportPropertyChanged("IsTrays");
                OnIsTraysChanged();
            }
        }
        private byte _IsTrays;
        partial void OnIsTraysChanging(byte value);
        partial void OnIsTraysChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte IsUserScheduled
        {
            get
            {
                return _IsUserScheduled;
            }
            set
            {
                OnIsUserScheduledChanging(value);
                ReportPropertyChanging("IsUserScheduled");
                _IsUserScheduled = StructuralObject.SetValidValue(value, "IsUserScheduled");
                ReportPropertyChanged("IsUserScheduled");
                OnIsUserScheduledChanged();
            }
        }
        private byte _IsUserScheduled;
        partial void OnIsUserScheduledChanging(byte value);
        partial void OnIsUserScheduledChanged();

        /// <summary>
        /// USPSApprovedBy and USPSApprovedDateTime are set independently; writing one does not fill
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string USPSApprovedBy
        {
            get
            {
                return _USPSApprovedBy;
            }
            set
            {
                OnUSPSApprovedByChanging(value);
                ReportPropertyChanging("USPSApprovedBy");
                _USPSApprovedBy = StructuralObject.SetValidValue(value, true, "USPSApprovedBy");
                ReportPropertyChanged("USPSApprovedBy");
                OnUSPSApprovedByChanged();
            }
        }
        private string _USPSApprovedBy;
        partial void OnUSPSApprovedByChanging(string value);
        partial void OnUSPSApprovedByChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> USPSApprovedDateTime
        {
            get
            {
                return _USPSApprovedDateTime;
            }
            set
            {
                OnUSPSApprovedDateTimeChanging(value);
                ReportPropertyChanging("USPSApprovedDateTime");
                _USPSApprovedDateTime = StructuralObject.SetValidValue(value, "USPSApprovedDateTime");
                ReportPropertyChanged("USPSApprovedDateTime");
                OnUSPSApprovedDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _USPSApprovedDateTime;
        partial void OnUSPSApprovedDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnUSPSApprovedDateTimeChanged();

        /// <summary>
        /// Another required byte flag filled by the factory; the setter only stores and reports it
        /// and does not act on its value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte PalletizeOnImport
        {
            get
            {
                return _PalletizeOnImport;
            }
            set
            {
                OnPalletizeOnImportChanging(value);
                ReportPropertyChanging("PalletizeOnImport");
                _PalletizeOnImport = StructuralObject.SetValidValue(value, "PalletizeOnImport");
                ReportPropertyChanged("PalletizeOnImport");
                OnPalletizeOnImportChanged();
            }
        }
        private byte _PalletizeOnImport;
        partial void OnPalletizeOnImportChanging(byte value);
        partial void OnPalletizeOnImportChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int OwningProductID
        {
            get
            {
                return _OwningProductID;
            }
            set
            {
                OnOwningProductIDChanging(value);
                ReportPropertyChanging("OwningProductID");
                _OwningProductID = StructuralObject.SetValidValue(value, "OwningProductID");
                ReportPropertyChanged("OwningProductID");
                OnOwningProductIDChanged();
            }
        }
        private int _OwningProductID;
        partial void OnOwningProductIDChanging(int value);
        partial void OnOwningProductIDChanged();

        /// <summary>
        /// DateTimeAdded and DateTimeUpdated are not stamped by this class, even when other
        /// properties change, so callers assign them.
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
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();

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
        /// Required and set by the factory; like OwningProductID it is a bare integer with no
        /// navigation property in MDIndex.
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
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();

        /// <summary>
        /// The only array-typed column in MDIndex; it is nullable and the factory leaves it null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // Unlike the other getters, this one passes the field through GetValidValue, the
                // helper StructuralObject provides for byte arrays.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // The unqualified SetValidValue resolves to the same static member inherited from
                // StructuralObject, called here with true so null is allowed.
                _Concurrency = SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();

        /// <summary>
        /// JobID is a nullable string despite its suffix and is not the key, which is MDIndexID.
        /// Nothing here links it to JobNumber.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string JobID
        {
            get
            {
                return _JobID;
            }
            set
            {
                OnJobIDChanging(value);
                ReportPropertyChanging("JobID");
                _JobID = StructuralObject.SetValidValue(value, true, "JobID");
                ReportPropertyChanged("JobID");
                OnJobIDChanged();
            }
        }
        /// <summary>
        /// Null by default; only the JobID setter writes it.
        /// </summary>
        private string _JobID;
        partial void OnJobIDChanging(string value);
        partial void OnJobIDChanged();
    }
}
