/*
 * Defines an Entity Framework entity for the wbDBModel type MDSMConfigStatus. It holds one
 * status-and-settings row, keyed by a 64-bit MDSMConfigStatusID and linked to one MDSMComputer.
 * Each scalar value lives in a private field and is read and written through a property. Every
 * setter runs the same sequence: an optional partial hook, a change report to EntityObject, value
 * validation, the assignment, a second report and a second hook. CreateMDSMConfigStatus builds a
 * detached instance with every non-nullable property filled in. The two navigation properties
 * reach the related MDSMComputer through the entity's RelationshipManager.
 */
namespace daltebex.DABOEF
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="MDSMConfigStatus")]
    [DataContractAttribute(IsReference=true)]
    public partial class MDSMConfigStatus : EntityObject
    {

        /// <summary>
        /// Backing field for the entity key, the only property marked EntityKeyProperty=true, so it
        /// is what identifies this row to an ObjectContext.
        /// </summary>
        private Int64 _MDSMConfigStatusID;

        private Int32 _MDSMConfigID;

        /// <summary>
        /// Stored as a Byte, not a Boolean, so any value from 0 to 255 is accepted. The setter
        /// applies no range check.
        /// </summary>
        private Byte _IsLoginFailed;

        /// <summary>
        /// Same Byte-flag form as _IsLoginFailed. A fresh instance holds 0 until
        /// CreateMDSMConfigStatus or the setter assigns it.
        /// </summary>
        private Byte _IsMDRClientOld;

        /// <summary>
        /// Nullable timestamp. Null means no value is stored, and both the EDM attribute and the
        /// setter let null through.
        /// </summary>
        private Nullable<DateTime> _LastDLDateTimeUTC;

        private Nullable<DateTime> _LastSRDateTimeUTC;

        private Nullable<DateTime> _DateTimeAdded;

        private Nullable<DateTime> _DateTimeUpdated;

        private Int32 _SiteID;

        /// <summary>
        /// The only array field. Its getter hands out a copy rather than this array; see the
        /// Concurrency property.
        /// </summary>
        private Byte[] _Concurrency;

        /// <summary>
        /// Strings marked nullable in the model start as null and may be set back to null. Only the
        /// two version strings further down reject null.
        /// </summary>
        private string _ConfigName;

        /// <summary>
        /// Nullable&lt;Byte&gt; can hold null in addition to the 0 to 255 range of the plain Byte
        /// flags above.
        /// </summary>
        private Nullable<Byte> _IsActive;

        private Nullable<Byte> _IsDisabled;

        /// <summary>
        /// Int32 position kept separately for DL and VL. No bound is enforced, so a negative number
        /// is stored as given.
        /// </summary>
        private Int32 _LastReadPositionDL;

        private Int32 _LastReadPositionVL;

        private string _UNCJobFail;

        private string _UNCDATMAILExport;

        /// <summary>
        /// Plain Boolean flags like this one are non-nullable in the model and hold false on a new
        /// instance until set.
        /// </summary>
        private Boolean _MailerUsesDATMAIL;

        private string _DATMAILImportFolder;

        private string _UNCRejectedFiles;

        private Boolean _EnableProviders;

        private Boolean _MDRClientAutoUpdate;

        private string _MDRSettingsConfPath;

        private string _UNCValidationLog;

        private string _UNCJobRepository;

        private string _UNCJobSuccess;

        private string _UNCReceiptRepository;

        private Nullable<DateTime> _MDSMConfigLastEditTime;

        private Boolean _IsProvisioned;

        private string _ApplicationName;

        private Boolean _IsSelected;

        private Boolean _IsValid;

        private string _UNCMDRBatchFile1;

        private string _UNCMDRBatchFile2;

        private string _UNCMDRClient;

        private string _MDRLoginMessage;

        private Boolean _IsMailDropConfig;

        /// <summary>
        /// Non-nullable string. A new instance holds null here until set, but the setter throws if
        /// null is assigned, so CreateMDSMConfigStatus needs a non-null argument for it.
        /// </summary>
        private string _CurrentMDRClientVersion;

        /// <summary>
        /// Same non-null rule as _CurrentMDRClientVersion. The two version strings are stored
        /// independently and nothing in this class compares them.
        /// </summary>
        private string _AwsMDRClientVersion;

        private Nullable<DateTime> _AwsMDRClientVersionUploadDateTime;

        private Boolean _IsPostalOneDown;

        /// <summary>
        /// Create a new MDSMConfigStatus object.
        /// </summary>
        /// <param name="mDSMConfigStatusID">Initial value of the MDSMConfigStatusID property.</param>
        /// <param name="mDSMConfigID">Initial value of the MDSMConfigID property.</param>
        /// <param name="isLoginFailed">Initial value of the IsLoginFailed property.</param>
        /// <param name="isMDRClientOld">Initial value of the IsMDRClientOld property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        /// <param name="lastReadPositionDL">Initial value of the LastReadPositionDL property.</param>
        /// <param name="lastReadPositionVL">Initial value of the LastReadPositionVL property.</param>
        /// <param name="mailerUsesDATMAIL">Initial value of the MailerUsesDATMAIL property.</param>
        /// <param name="enableProviders">Initial value of the EnableProviders property.</param>
        /// <param name="mDRClientAutoUpdate">Initial value of the MDRClientAutoUpdate property.</param>
        /// <param name="isProvisioned">Initial value of the IsProvisioned property.</param>
        /// <param name="isSelected">Initial value of the IsSelected property.</param>
        /// <param name="isValid">Initial value of the IsValid property.</param>
        /// <param name="isMailDropConfig">Initial value of the IsMailDropConfig property.</param>
        /// <param name="currentMDRClientVersion">Initial value of the CurrentMDRClientVersion property.</param>
        /// <param name="awsMDRClientVersion">Initial value of the AwsMDRClientVersion property.</param>
        /// <param name="isPostalOneDown">Initial value of the IsPostalOneDown property.</param>
        public static MDSMConfigStatus CreateMDSMConfigStatus(global::System.Int64 mDSMConfigStatusID, global::System.Int32 mDSMConfigID, global::System.Byte isLoginFailed, global::System.Byte isMDRClientOld, global::System.Int32 siteID, global::System.Int32 lastReadPositionDL, global::System.Int32 lastReadPositionVL, global::System.Boolean mailerUsesDATMAIL, global::System.Boolean enableProviders, global::System.Boolean mDRClientAutoUpdate, global::System.Boolean isProvisioned, global::System.Boolean isSelected, global::System.Boolean isValid, global::System.Boolean isMailDropConfig, global::System.String currentMDRClientVersion, global::System.String awsMDRClientVersion, global::System.Boolean isPostalOneDown)
        {
            // Built with the implicit parameterless constructor, so every field starts at its
            // default (0, false or null). Only the non-nullable properties are then overwritten;
            // nullable ones such as ConfigName or LastDLDateTimeUTC stay null.
            MDSMConfigStatus mDSMConfigStatus = new MDSMConfigStatus();
            // Each assignment goes through the public setter, so hooks and change reports fire.
            // The instance is not attached to any context yet, so nothing is tracked. Passing 0
            // for the key equals the field's default and skips that setter's body entirely.
            mDSMConfigStatus.MDSMConfigStatusID = mDSMConfigStatusID;
            mDSMConfigStatus.MDSMConfigID = mDSMConfigID;
            mDSMConfigStatus.IsLoginFailed = isLoginFailed;
            mDSMConfigStatus.IsMDRClientOld = isMDRClientOld;
            mDSMConfigStatus.SiteID = siteID;
            mDSMConfigStatus.LastReadPositionDL = lastReadPositionDL;
            mDSMConfigStatus.LastReadPositionVL = lastReadPositionVL;
            mDSMConfigStatus.MailerUsesDATMAIL = mailerUsesDATMAIL;
            mDSMConfigStatus.EnableProviders = enableProviders;
            mDSMConfigStatus.MDRClientAutoUpdate = mDRClientAutoUpdate;
            mDSMConfigStatus.IsProvisioned = isProvisioned;
            mDSMConfigStatus.IsSelected = isSelected;
            mDSMConfigStatus.IsValid = isValid;
            mDSMConfigStatus.IsMailDropConfig = isMailDropConfig;
            // A null argument makes this setter throw, so the factory fails before returning
            // rather than producing an entity that breaks the model's non-null rule.
            mDSMConfigStatus.CurrentMDRClientVersion = currentMDRClientVersion;
            mDSMConfigStatus.AwsMDRClientVersion = awsMDRClientVersion;
            mDSMConfigStatus.IsPostalOneDown = isPostalOneDown;
            // Returned detached. Adding it to an ObjectContext is left to the caller.
            return mDSMConfigStatus;
        }
        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty=true marks this as the entity key, and IsNullable=false matches the
        /// non-nullable Int64 field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int64 MDSMConfigStatusID
        {
            get
            {
                return this._MDSMConfigStatusID;
            }
            set
            {
                // Only this setter compares before acting. Assigning the key its current value,
                // for example 42 to an entity already holding 42, raises no hooks or
                // notifications; every other setter in the class reports a change even when the
                // value is unchanged.
                if (this._MDSMConfigStatusID != value)
                {
                    // The before-hook sees the incoming value while the field still holds the old
                    // one.
                    this.OnMDSMConfigStatusIDChanging(value);
                    // Reported before the field changes so the change tracker can capture the
                    // original value. The string must match the property name exactly, because
                    // tracking looks the member up by that name.
                    this.ReportPropertyChanging("MDSMConfigStatusID");
                    // A non-nullable value type has no null to reject, so validation hands back
                    // the value that was passed in.
                    this._MDSMConfigStatusID = StructuralObject.SetValidValue(value, "MDSMConfigStatusID");
                    // Pairs with the Changing report above for the same name. The two must come in
                    // this order, with the assignment between them.
                    this.ReportPropertyChanged("MDSMConfigStatusID");
                    // The after-hook runs once the field holds the new value and observers have
                    // been notified.
                    this.OnMDSMConfigStatusIDChanged();
                }
            }
        }
        /// <summary>
        /// Partial method declarations. If no other part of the partial class supplies a body, the
        /// language drops the calls in the setter together with their argument evaluation, so
        /// unused hooks cost nothing.
        /// </summary>
        partial void OnMDSMConfigStatusIDChanging(global::System.Int64 value);
        partial void OnMDSMConfigStatusIDChanged();

        /// <summary>
        /// A non-key scalar: EntityKeyProperty=false, and IsNullable=false matches the Int32 field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 MDSMConfigID
        {
            get
            {
                return this._MDSMConfigID;
            }
            set
            {
                // There is no equality check here, so assigning the same number again still runs
                // both hooks and both reports.
                this.OnMDSMConfigIDChanging(value);
                this.ReportPropertyChanging("MDSMConfigID");
                this._MDSMConfigID = StructuralObject.SetValidValue(value, "MDSMConfigID");
                this.ReportPropertyChanged("MDSMConfigID");
                this.OnMDSMConfigIDChanged();
            }
        }
        partial void OnMDSMConfigIDChanging(global::System.Int32 value);
        partial void OnMDSMConfigIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte IsLoginFailed
        {
            get
            {
                return this._IsLoginFailed;
            }
            set
            {
                // The byte is stored exactly as received; for instance, 2 is kept as 2 and not
                // clamped to 1.
                this.OnIsLoginFailedChanging(value);
                this.ReportPropertyChanging("IsLoginFailed");
                this._IsLoginFailed = StructuralObject.SetValidValue(value, "IsLoginFailed");
                this.ReportPropertyChanged("IsLoginFailed");
                this.OnIsLoginFailedChanged();
            }
        }
        partial void OnIsLoginFailedChanging(global::System.Byte value);
        partial void OnIsLoginFailedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte IsMDRClientOld
        {
            get
            {
                return this._IsMDRClientOld;
            }
            set
            {
                // Same unchecked Byte handling as IsLoginFailed, independent of that flag's value.
                this.OnIsMDRClientOldChanging(value);
                this.ReportPropertyChanging("IsMDRClientOld");
                this._IsMDRClientOld = StructuralObject.SetValidValue(value, "IsMDRClientOld");
                this.ReportPropertyChanged("IsMDRClientOld");
                this.OnIsMDRClientOldChanged();
            }
        }
        partial void OnIsMDRClientOldChanging(global::System.Byte value);
        partial void OnIsMDRClientOldChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> LastDLDateTimeUTC
        {
            get
            {
                return this._LastDLDateTimeUTC;
            }
            set
            {
                this.OnLastDLDateTimeUTCChanging(value);
                this.ReportPropertyChanging("LastDLDateTimeUTC");
                // This setter does no conversion of its own, so the DateTime keeps whatever Kind
                // the caller gave it.
                this._LastDLDateTimeUTC = StructuralObject.SetValidValue(value, "LastDLDateTimeUTC");
                this.ReportPropertyChanged("LastDLDateTimeUTC");
                this.OnLastDLDateTimeUTCChanged();
            }
        }
        partial void OnLastDLDateTimeUTCChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastDLDateTimeUTCChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> LastSRDateTimeUTC
        {
            get
            {
                return this._LastSRDateTimeUTC;
            }
            set
            {
                this.OnLastSRDateTimeUTCChanging(value);
                this.ReportPropertyChanging("LastSRDateTimeUTC");
                // Set separately from LastDLDateTimeUTC; changing one timestamp never touches the
                // other.
                this._LastSRDateTimeUTC = StructuralObject.SetValidValue(value, "LastSRDateTimeUTC");
                this.ReportPropertyChanged("LastSRDateTimeUTC");
                this.OnLastSRDateTimeUTCChanged();
            }
        }
        partial void OnLastSRDateTimeUTCChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastSRDateTimeUTCChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DateTimeAdded
        {
            get
            {
                return this._DateTimeAdded;
            }
            set
            {
                this.OnDateTimeAddedChanging(value);
                this.ReportPropertyChanging("DateTimeAdded");
                // Not filled in on creation: CreateMDSMConfigStatus leaves it null unless a caller
                // sets it afterwards.
                this._DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                this.ReportPropertyChanged("DateTimeAdded");
                this.OnDateTimeAddedChanged();
            }
        }
        partial void OnDateTimeAddedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DateTimeUpdated
        {
            get
            {
                return this._DateTimeUpdated;
            }
            set
            {
                this.OnDateTimeUpdatedChanging(value);
                this.ReportPropertyChanging("DateTimeUpdated");
                // No other setter updates this timestamp, so editing any other property leaves it
                // at its previous value.
                this._DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                this.ReportPropertyChanged("DateTimeUpdated");
                this.OnDateTimeUpdatedChanged();
            }
        }
        partial void OnDateTimeUpdatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SiteID
        {
            get
            {
                return this._SiteID;
            }
            set
            {
                this.OnSiteIDChanging(value);
                this.ReportPropertyChanging("SiteID");
                // Plain Int32 with no range check. The 0 that a new instance holds is stored like
                // any other value.
                this._SiteID = StructuralObject.SetValidValue(value, "SiteID");
                this.ReportPropertyChanged("SiteID");
                this.OnSiteIDChanged();
            }
        }
        partial void OnSiteIDChanging(global::System.Int32 value);
        partial void OnSiteIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] Concurrency
        {
            get
            {
                // Null is returned as it is. A non-null array is cloned so that a caller editing
                // the returned bytes cannot change the stored value: with stored bytes {1,2,3},
                // setting result[0]=9 still leaves the next get returning {1,2,3}.
                if (this._Concurrency != null)
                {
                    // Every read allocates a new array, so two reads compared with == are never
                    // the same object even when their bytes match; compare contents instead.
                    return ((byte[])(this._Concurrency.Clone()));
                }
                else
                {
                    return this._Concurrency;
                }
            }
            set
            {
                this.OnConcurrencyChanging(value);
                this.ReportPropertyChanging("Concurrency");
                // The true argument allows a null array, matching IsNullable=true on the
                // attribute.
                this._Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
                this.OnConcurrencyChanged();
            }
        }
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ConfigName
        {
            get
            {
                return this._ConfigName;
            }
            set
            {
                this.OnConfigNameChanging(value);
                this.ReportPropertyChanging("ConfigName");
                // The true argument is the nullability flag, so null is accepted here. The same
                // call with false, as in CurrentMDRClientVersion, throws on null.
                this._ConfigName = StructuralObject.SetValidValue(value, true, "ConfigName");
                this.ReportPropertyChanged("ConfigName");
                this.OnConfigNameChanged();
            }
        }
        partial void OnConfigNameChanging(global::System.String value);
        partial void OnConfigNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                this.OnIsActiveChanging(value);
                this.ReportPropertyChanging("IsActive");
                // IsActive and IsDisabled are stored independently, and this class does not keep
                // them consistent with each other.
                this._IsActive = StructuralObject.SetValidValue(value, "IsActive");
                this.ReportPropertyChanged("IsActive");
                this.OnIsActiveChanged();
            }
        }
        partial void OnIsActiveChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnIsActiveChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> IsDisabled
        {
            get
            {
                return this._IsDisabled;
            }
            set
            {
                this.OnIsDisabledChanging(value);
                this.ReportPropertyChanging("IsDisabled");
                // Null, 0 and other byte values are all stored as given; the setter does not
                // normalise them.
                this._IsDisabled = StructuralObject.SetValidValue(value, "IsDisabled");
                this.ReportPropertyChanged("IsDisabled");
                this.OnIsDisabledChanged();
            }
        }
        partial void OnIsDisabledChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnIsDisabledChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 LastReadPositionDL
        {
            get
            {
                return this._LastReadPositionDL;
            }
            set
            {
                this.OnLastReadPositionDLChanging(value);
                this.ReportPropertyChanging("LastReadPositionDL");
                // Stored exactly as given. Setting 500 after 100 stores 500, and setting 50 after
                // 500 stores 50; no forward-only rule is applied.
                this._LastReadPositionDL = StructuralObject.SetValidValue(value, "LastReadPositionDL");
                this.ReportPropertyChanged("LastReadPositionDL");
                this.OnLastReadPositionDLChanged();
            }
        }
        partial void OnLastReadPositionDLChanging(global::System.Int32 value);
        partial void OnLastReadPositionDLChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 LastReadPositionVL
        {
            get
            {
                return this._LastReadPositionVL;
            }
            set
            {
                this.OnLastReadPositionVLChanging(value);
                this.ReportPropertyChanging("LastReadPositionVL");
                // Updated separately from LastReadPositionDL. Setting one raises notifications
                // only for its own name.
                this._LastReadPositionVL = StructuralObject.SetValidValue(value, "LastReadPositionVL");
                this.ReportPropertyChanged("LastReadPositionVL");
                this.OnLastReadPositionVLChanged();
            }
        }
        partial void OnLastReadPositionVLChanging(global::System.Int32 value);
        partial void OnLastReadPositionVLChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCJobFail
        {
            get
            {
                return this._UNCJobFail;
            }
            set
            {
                this.OnUNCJobFailChanging(value);
                this.ReportPropertyChanging("UNCJobFail");
                // Path strings like this one are stored verbatim. The setter does not check that
                // the text is a well-formed path or that it exists.
                this._UNCJobFail = StructuralObject.SetValidValue(value, true, "UNCJobFail");
                this.ReportPropertyChanged("UNCJobFail");
                this.OnUNCJobFailChanged();
            }
        }
        partial void OnUNCJobFailChanging(global::System.String value);
        partial void OnUNCJobFailChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCDATMAILExport
        {
            get
            {
                return this._UNCDATMAILExport;
            }
            set
            {
                this.OnUNCDATMAILExportChanging(value);
                this.ReportPropertyChanging("UNCDATMAILExport");
                // Kept independently of MailerUsesDATMAIL; a null path is accepted whatever that
                // flag holds.
                this._UNCDATMAILExport = StructuralObject.SetValidValue(value, true, "UNCDATMAILExport");
                this.ReportPropertyChanged("UNCDATMAILExport");
                this.OnUNCDATMAILExportChanged();
            }
        }
        partial void OnUNCDATMAILExportChanging(global::System.String value);
        partial void OnUNCDATMAILExportChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean MailerUsesDATMAIL
        {
            get
            {
                return this._MailerUsesDATMAIL;
            }
            set
            {
                this.OnMailerUsesDATMAILChanging(value);
                this.ReportPropertyChanging("MailerUsesDATMAIL");
                // Setting this flag neither clears nor requires DATMAILImportFolder or
                // UNCDATMAILExport.
                this._MailerUsesDATMAIL = StructuralObject.SetValidValue(value, "MailerUsesDATMAIL");
                this.ReportPropertyChanged("MailerUsesDATMAIL");
                this.OnMailerUsesDATMAILChanged();
            }
        }
        partial void OnMailerUsesDATMAILChanging(global::System.Boolean value);
        partial void OnMailerUsesDATMAILChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DATMAILImportFolder
        {
            get
            {
                return this._DATMAILImportFolder;
            }
            set
            {
                this.OnDATMAILImportFolderChanging(value);
                this.ReportPropertyChanging("DATMAILImportFolder");
                // Nullable path string, accepted as null through the true flag.
                this._DATMAILImportFolder = StructuralObject.SetValidValue(value, true, "DATMAILImportFolder");
                this.ReportPropertyChanged("DATMAILImportFolder");
                this.OnDATMAILImportFolderChanged();
            }
        }
        partial void OnDATMAILImportFolderChanging(global::System.String value);
        partial void OnDATMAILImportFolderChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCRejectedFiles
        {
            get
            {
                return this._UNCRejectedFiles;
            }
            set
            {
                this.OnUNCRejectedFilesChanging(value);
                this.ReportPropertyChanging("UNCRejectedFiles");
                // Stored as given, like the other UNC path strings in this class.
                this._UNCRejectedFiles = StructuralObject.SetValidValue(value, true, "UNCRejectedFiles");
                this.ReportPropertyChanged("UNCRejectedFiles");
                this.OnUNCRejectedFilesChanged();
            }
        }
        partial void OnUNCRejectedFilesChanging(global::System.String value);
        partial void OnUNCRejectedFilesChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean EnableProviders
        {
            get
            {
                return this._EnableProviders;
            }
            set
            {
                this.OnEnableProvidersChanging(value);
                this.ReportPropertyChanging("EnableProviders");
                // Non-nullable Boolean: false on a new instance, and false when
                // CreateMDSMConfigStatus is given false.
                this._EnableProviders = StructuralObject.SetValidValue(value, "EnableProviders");
                this.ReportPropertyChanged("EnableProviders");
                this.OnEnableProvidersChanged();
            }
        }
        partial void OnEnableProvidersChanging(global::System.Boolean value);
        partial void OnEnableProvidersChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean MDRClientAutoUpdate
        {
            get
            {
                return this._MDRClientAutoUpdate;
            }
            set
            {
                this.OnMDRClientAutoUpdateChanging(value);
                this.ReportPropertyChanging("MDRClientAutoUpdate");
                // Stored independently of CurrentMDRClientVersion and AwsMDRClientVersion;
                // changing it does not alter either version string.
                this._MDRClientAutoUpdate = StructuralObject.SetValidValue(value, "MDRClientAutoUpdate");
                this.ReportPropertyChanged("MDRClientAutoUpdate");
                this.OnMDRClientAutoUpdateChanged();
            }
        }
        partial void OnMDRClientAutoUpdateChanging(global::System.Boolean value);
        partial void OnMDRClientAutoUpdateChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MDRSettingsConfPath
        {
            get
            {
                return this._MDRSettingsConfPath;
            }
            set
            {
                this.OnMDRSettingsConfPathChanging(value);
                this.ReportPropertyChanging("MDRSettingsConfPath");
                // Nullable string, so an unset path round-trips as null.
                this._MDRSettingsConfPath = StructuralObject.SetValidValue(value, true, "MDRSettingsConfPath");
                this.ReportPropertyChanged("MDRSettingsConfPath");
                this.OnMDRSettingsConfPathChanged();
            }
        }
        partial void OnMDRSettingsConfPathChanging(global::System.String value);
        partial void OnMDRSettingsConfPathChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCValidationLog
        {
            get
            {
                return this._UNCValidationLog;
            }
            set
            {
                this.OnUNCValidationLogChanging(value);
                this.ReportPropertyChanging("UNCValidationLog");
                // The true argument accepts null for this path, as for every other UNC string in
                // the class.
                this._UNCValidationLog = StructuralObject.SetValidValue(value, true, "UNCValidationLog");
                this.ReportPropertyChanged("UNCValidationLog");
                this.OnUNCValidationLogChanged();
            }
        }
        partial void OnUNCValidationLogChanging(global::System.String value);
        partial void OnUNCValidationLogChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCJobRepository
        {
            get
            {
                return this._UNCJobRepository;
            }
            set
            {
                this.OnUNCJobRepositoryChanging(value);
                this.ReportPropertyChanging("UNCJobRepository");
                // Stored verbatim, with no link to UNCJobSuccess or UNCJobFail.
                this._UNCJobRepository = StructuralObject.SetValidValue(value, true, "UNCJobRepository");
                this.ReportPropertyChanged("UNCJobRepository");
                this.OnUNCJobRepositoryChanged();
            }
        }
        partial void OnUNCJobRepositoryChanging(global::System.String value);
        partial void OnUNCJobRepositoryChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCJobSuccess
        {
            get
            {
                return this._UNCJobSuccess;
            }
            set
            {
                this.OnUNCJobSuccessChanging(value);
                this.ReportPropertyChanging("UNCJobSuccess");
                // Independent of UNCJobFail; both may hold the same text, since nothing compares
                // them.
                this._UNCJobSuccess = StructuralObject.SetValidValue(value, true, "UNCJobSuccess");
                this.ReportPropertyChanged("UNCJobSuccess");
                this.OnUNCJobSuccessChanged();
            }
        }
        partial void OnUNCJobSuccessChanging(global::System.String value);
        partial void OnUNCJobSuccessChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCReceiptRepository
        {
            get
            {
                return this._UNCReceiptRepository;
            }
            set
            {
                this.OnUNCReceiptRepositoryChanging(value);
                this.ReportPropertyChanging("UNCReceiptRepository");
                // Nullable path string with the same validation as the other UNC fields.
                this._UNCReceiptRepository = StructuralObject.SetValidValue(value, true, "UNCReceiptRepository");
                this.ReportPropertyChanged("UNCReceiptRepository");
                this.OnUNCReceiptRepositoryChanged();
            }
        }
        partial void OnUNCReceiptRepositoryChanging(global::System.String value);
        partial void OnUNCReceiptRepositoryChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> MDSMConfigLastEditTime
        {
            get
            {
                return this._MDSMConfigLastEditTime;
            }
            set
            {
                this.OnMDSMConfigLastEditTimeChanging(value);
                this.ReportPropertyChanging("MDSMConfigLastEditTime");
                // Not stamped automatically when other properties change. It keeps its last
                // assigned value or null.
                this._MDSMConfigLastEditTime = StructuralObject.SetValidValue(value, "MDSMConfigLastEditTime");
                this.ReportPropertyChanged("MDSMConfigLastEditTime");
                this.OnMDSMConfigLastEditTimeChanged();
            }
        }
        partial void OnMDSMConfigLastEditTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMDSMConfigLastEditTimeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean IsProvisioned
        {
            get
            {
                return this._IsProvisioned;
            }
            set
            {
                this.OnIsProvisionedChanging(value);
                this.ReportPropertyChanging("IsProvisioned");
                // Non-nullable Boolean that the factory requires.
                this._IsProvisioned = StructuralObject.SetValidValue(value, "IsProvisioned");
                this.ReportPropertyChanged("IsProvisioned");
                this.OnIsProvisionedChanged();
            }
        }
        partial void OnIsProvisionedChanging(global::System.Boolean value);
        partial void OnIsProvisionedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                this.OnApplicationNameChanging(value);
                this.ReportPropertyChanging("ApplicationName");
                // Nullable string, accepted as null through the true flag.
                this._ApplicationName = StructuralObject.SetValidValue(value, true, "ApplicationName");
                this.ReportPropertyChanged("ApplicationName");
                this.OnApplicationNameChanged();
            }
        }
        partial void OnApplicationNameChanging(global::System.String value);
        partial void OnApplicationNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean IsSelected
        {
            get
            {
                return this._IsSelected;
            }
            set
            {
                this.OnIsSelectedChanging(value);
                this.ReportPropertyChanging("IsSelected");
                // Set independently of IsValid; the two Booleans are not tied together in this
                // class.
                this._IsSelected = StructuralObject.SetValidValue(value, "IsSelected");
                this.ReportPropertyChanged("IsSelected");
                this.OnIsSelectedChanged();
            }
        }
        partial void OnIsSelectedChanging(global::System.Boolean value);
        partial void OnIsSelectedChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                this.OnIsValidChanging(value);
                this.ReportPropertyChanging("IsValid");
                // A plain stored flag. Setting it runs no validation of the other properties.
                this._IsValid = StructuralObject.SetValidValue(value, "IsValid");
                this.ReportPropertyChanged("IsValid");
                this.OnIsValidChanged();
            }
        }
        partial void OnIsValidChanging(global::System.Boolean value);
        partial void OnIsValidChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCMDRBatchFile1
        {
            get
            {
                return this._UNCMDRBatchFile1;
            }
            set
            {
                this.OnUNCMDRBatchFile1Changing(value);
                this.ReportPropertyChanging("UNCMDRBatchFile1");
                // Stored independently of UNCMDRBatchFile2.
                this._UNCMDRBatchFile1 = StructuralObject.SetValidValue(value, true, "UNCMDRBatchFile1");
                this.ReportPropertyChanged("UNCMDRBatchFile1");
                this.OnUNCMDRBatchFile1Changed();
            }
        }
        partial void OnUNCMDRBatchFile1Changing(global::System.String value);
        partial void OnUNCMDRBatchFile1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCMDRBatchFile2
        {
            get
            {
                return this._UNCMDRBatchFile2;
            }
            set
            {
                this.OnUNCMDRBatchFile2Changing(value);
                this.ReportPropertyChanging("UNCMDRBatchFile2");
                // Nullable string, stored verbatim like UNCMDRBatchFile1.
                this._UNCMDRBatchFile2 = StructuralObject.SetValidValue(value, true, "UNCMDRBatchFile2");
                this.ReportPropertyChanged("UNCMDRBatchFile2");
                this.OnUNCMDRBatchFile2Changed();
            }
        }
        partial void OnUNCMDRBatchFile2Changing(global::System.String value);
        partial void OnUNCMDRBatchFile2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNCMDRClient
        {
            get
            {
                return this._UNCMDRClient;
            }
            set
            {
                this.OnUNCMDRClientChanging(value);
                this.ReportPropertyChanging("UNCMDRClient");
                // Nullable path string with no format check.
                this._UNCMDRClient = StructuralObject.SetValidValue(value, true, "UNCMDRClient");
                this.ReportPropertyChanged("UNCMDRClient");
                this.OnUNCMDRClientChanged();
            }
        }
        partial void OnUNCMDRClientChanging(global::System.String value);
        partial void OnUNCMDRClientChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MDRLoginMessage
        {
            get
            {
                return this._MDRLoginMessage;
            }
            set
            {
                this.OnMDRLoginMessageChanging(value);
                this.ReportPropertyChanging("MDRLoginMessage");
                // Free text stored as given; null is allowed.
                this._MDRLoginMessage = StructuralObject.SetValidValue(value, true, "MDRLoginMessage");
                this.ReportPropertyChanged("MDRLoginMessage");
                this.OnMDRLoginMessageChanged();
            }
        }
        partial void OnMDRLoginMessageChanging(global::System.String value);
        partial void OnMDRLoginMessageChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean IsMailDropConfig
        {
            get
            {
                return this._IsMailDropConfig;
            }
            set
            {
                this.OnIsMailDropConfigChanging(value);
                this.ReportPropertyChanging("IsMailDropConfig");
                // Required Boolean, set by CreateMDSMConfigStatus.
                this._IsMailDropConfig = StructuralObject.SetValidValue(value, "IsMailDropConfig");
                this.ReportPropertyChanged("IsMailDropConfig");
                this.OnIsMailDropConfigChanged();
            }
        }
        partial void OnIsMailDropConfigChanging(global::System.Boolean value);
        partial void OnIsMailDropConfigChanged();

        /// <summary>
        /// IsNullable=false on a string corresponds to the false argument passed to SetValidValue
        /// in the setter below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CurrentMDRClientVersion
        {
            get
            {
                return this._CurrentMDRClientVersion;
            }
            set
            {
                this.OnCurrentMDRClientVersionChanging(value);
                this.ReportPropertyChanging("CurrentMDRClientVersion");
                // Null throws a ConstraintException from this call, which runs after the Changing
                // report and before the assignment, so the field keeps its old value.
                this._CurrentMDRClientVersion = StructuralObject.SetValidValue(value, false, "CurrentMDRClientVersion");
                this.ReportPropertyChanged("CurrentMDRClientVersion");
                this.OnCurrentMDRClientVersionChanged();
            }
        }
        partial void OnCurrentMDRClientVersionChanging(global::System.String value);
        partial void OnCurrentMDRClientVersionChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string AwsMDRClientVersion
        {
            get
            {
                return this._AwsMDRClientVersion;
            }
            set
            {
                this.OnAwsMDRClientVersionChanging(value);
                this.ReportPropertyChanging("AwsMDRClientVersion");
                // Same null rejection as CurrentMDRClientVersion; the factory therefore needs a
                // non-null value for both strings.
                this._AwsMDRClientVersion = StructuralObject.SetValidValue(value, false, "AwsMDRClientVersion");
                this.ReportPropertyChanged("AwsMDRClientVersion");
                this.OnAwsMDRClientVersionChanged();
            }
        }
        partial void OnAwsMDRClientVersionChanging(global::System.String value);
        partial void OnAwsMDRClientVersionChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> AwsMDRClientVersionUploadDateTime
        {
            get
            {
                return this._AwsMDRClientVersionUploadDateTime;
            }
            set
            {
                this.OnAwsMDRClientVersionUploadDateTimeChanging(value);
                this.ReportPropertyChanging("AwsMDRClientVersionUploadDateTime");
                // Set separately from AwsMDRClientVersion. Changing the version string does not
                // stamp this time.
                this._AwsMDRClientVersionUploadDateTime = StructuralObject.SetValidValue(value, "AwsMDRClientVersionUploadDateTime");
                this.ReportPropertyChanged("AwsMDRClientVersionUploadDateTime");
                this.OnAwsMDRClientVersionUploadDateTimeChanged();
            }
        }
        partial void OnAwsMDRClientVersionUploadDateTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAwsMDRClientVersionUploadDateTimeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean IsPostalOneDown
        {
            get
            {
                return this._IsPostalOneDown;
            }
            set
            {
                this.OnIsPostalOneDownChanging(value);
                this.ReportPropertyChanging("IsPostalOneDown");
                // Required Boolean that defaults to false on a new instance.
                this._IsPostalOneDown = StructuralObject.SetValidValue(value, "IsPostalOneDown");
                this.ReportPropertyChanged("IsPostalOneDown");
                this.OnIsPostalOneDownChanged();
            }
        }
        partial void OnIsPostalOneDownChanging(global::System.Boolean value);
        partial void OnIsPostalOneDownChanged();
        #endregion

    
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore stop XmlSerializer and SOAP serialization from following this
        /// link, while DataMember keeps it for DataContract serialization. There, IsReference=true
        /// on the class lets shared or circular references be written once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_MDSMConfigStatus_MDSMComputer", "MDSMComputer")]
        public MDSMComputer MDSMComputer
        {
            get
            {
                // Looks up the reference by relationship name and target role on every access.
                // Value is null while no related MDSMComputer is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMConfigStatus_MDSMComputer", "MDSMComputer").Value;
            }
            // Assigning Value changes the relationship held by the RelationshipManager rather than
            // any scalar field, and assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMConfigStatus_MDSMComputer", "MDSMComputer").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this from designer property grids. It exposes the EntityReference
        /// itself so callers can work with the reference object rather than only the related
        /// entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MDSMComputer> MDSMComputerReference
        {
            get
            {
                // Returns the same reference that the MDSMComputer property reads through, so both
                // views always agree.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMConfigStatus_MDSMComputer", "MDSMComputer");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null reference is passed to InitializeRelatedReference so that it becomes
                // this entity's reference for the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MDSMComputer>("wbDBModel.FK_MDSMConfigStatus_MDSMComputer", "MDSMComputer", value);
                }
            }
        }

        #endregion

    }
}
