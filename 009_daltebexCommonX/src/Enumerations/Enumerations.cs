using System;

namespace daltebex.CommonX.Enumerations
{
	/// <summary>
	/// Specifies database version as: Major = 8, Minor = 5, BuildMajor = 3, BuildMinor = 79.
	/// </summary>
  public enum DatabaseVersion
  {
		/// <summary>Database major version number -- 8.</summary>
		Major = 8,
    /// <summary>Database minor version number  -- 5.</summary>
    Minor = 5,
		/// <summary>Database build major version number  -- 3.</summary>
		BuildMajor = 3,
		/// <summary>Database build minor version number  -- 79.</summary>
		BuildMinor = 79
	}		// DatabaseVersion

	/// <summary>
	/// Specifies Export Server (ES) database version as: Major = 1, Minor = 5, BuildMajor = 5, BuildMinor = 67.
	/// </summary>
	public enum DatabaseVersionES
  {
		/// <summary>Database major version number -- 1.</summary>
		Major = 1,
		/// <summary>Database minor version number  -- 5.</summary>
		Minor = 5,
		/// <summary>Database build major version number  -- 5.</summary>
		BuildMajor = 5,
		/// <summary>Database build minor version number  -- 67.</summary>
		BuildMinor = 67
	} 	// DatabaseVersionES

	#region Static Enumerations
	/// <summary>Represents a state of a DB connection to a database server</summary>
	public enum ConnectionState
  {
		/// <summary>Specifies a DB connection state.</summary>
		Disconnected = 0,
		/// <summary>Specifies a DB connection state.</summary>
		Connected = 1
	} 	// ConnectionState
	#endregion Static Enumerations

	#region Action Flags enumeration

	/// <summary>
	/// Specifies own action of an entity.
	/// </summary>
	[Flags]
  public enum Action
  {
		/// <summary>No action allowed.</summary>
    None = 0x1,
		/// <summary>Specifies a View action.</summary>
		View = 0x2,
    /// <summary>Specifies an Insert action.</summary>
    Insert = 0x4,
    /// <summary>Specifies an Update action.</summary>
    Update = 0x8,
    /// <summary>Specifies a Delete action.</summary>
    Delete = 0x10,
    /// <summary>Specifies an Execution action.</summary>
    Execute = 0x20
	}		// Action

	#endregion Action Flags enumeration

	#region SecurityAccessRights Flags enumeration

	/// <summary>
	/// Specifies access rights as: NoAccess, View, Insert, Update, Delete, Execute, Group.
	/// </summary>
	[Flags]
  public enum SecurityAccessRights : byte
  {
    /// <summary>No access rights defined.</summary>
    NoAccess = 0x1,
    /// <summary>Specifies a View access right.</summary>
    View = 0x2,
    /// <summary>Specifies an Insert access right.</summary>
    Insert = 0x4,
    /// <summary>Specifies an Update access right.</summary>
    Update = 0x8,
    /// <summary>Specifies a Delete access right.</summary>
    Delete = 0x10,
    /// <summary>Specifies an Execution access right.</summary>
    Execute = 0x20,
    /// <summary>Specifies a Group access right.</summary>
    Group = 0xC0
	}  // SecurityAccessRights

	#endregion SecurityAccessRights flags enumeration

  #region Aggregate Arguments Flags enumeration

  /// <summary>
  /// Specifies aggregate functions as: ALL, ASTERISK, DISTINCT.
  /// </summary>
  [Flags]
  public enum AggregateArguments
  {
    /// <summary>Specifies the ALL argument.</summary>
    ALL = 0x1,
    /// <summary>Specifies the ASTERISK argument.</summary>
    ASTERISK = 0x2,
    /// <summary>Specifies the DISTINCT argument.</summary>
    DISTINCT = 0x4
  }  // AggregateArguments

  #endregion Aggregate Arguments flags enumeration

  #region Enumerations for <T>

  /// <summary>
  /// Specifies the special security groups.
  /// </summary>
  public enum SpecialSecurityGroups
  {
		/// <summary>Vendor administrator access rights.</summary>
    RALNELORAdmin = -1,
		/// <summary>Client access rights.</summary>
    Admin = 1
	}		// SpecialSecurityGroups

	/// <summary>
	/// Specifies a valid assembly DLL or File type:
	/// GetAssemblyVersion, or GetFullAssemblyData.
	/// </summary>
	public enum AssemblyTypeResult
	{
		/// <summary>Requests an Assembly Version of a File type.</summary>
		GetAssemblyVersion = 1,
		/// <summary>Requests an Assembly Version of a DLL type.</summary>
		GetFullAssemblyData = 1
	}	// AssemblyTypeResult

	#endregion Enumerations for <T>

	#region Further Enumerations

	/// <summary>Specifies a copy/paste state.</summary>
	[Flags]
	public enum CopyPasteState : short
	{
		Copy = 0,
		Save = 1,
		/// <summary>
		/// Paste is Save with one more bit set, so a test for the Save flag also matches Paste.
		/// Copy is 0, so a flag test for Copy always succeeds; compare with == to tell Copy apart.
		/// </summary>
		Paste = 3
	}	// CopyPasteState

	/// <summary>Specifies database size levels.</summary>
	public enum DBSizeLevels
	{
		/// <summary>
		/// OK, Warning and Fatal grow with severity. NotSupported is -1, so it compares below OK
		/// and a check like level &gt;= Warning skips it.
		/// </summary>
		NotSupported = -1,
		OK = 0,
		Warning = 1,
		Fatal = 2
	}	// DBSizeLevels

	/// <summary>Specifies bundle qualification for a rate category.</summary>
	public enum EIIBundleQualificationForRateCategory
	{
		/// <summary>
		/// The members and numbers match WBIMDBundleQualificationForRateCategory, so a value cast
		/// between the two keeps its meaning. Change both together.
		/// </summary>
		NONE = 0,
		SGLP = 1,
		MADC = 2,
		ADC = 3,
		SCHEME3D = 4,
		SCHEME5D = 5,
		FSINDICATOR = 6,
		CQTBARCODEDISCOUNTORSURCHARGEINDICATOR = 7
	}	// EIIBundleQualificationForRateCategory

	/// <summary>Specifies the destination entry level type.</summary>
	public enum EIIDestinationEntryLevelType
	{
		/// <summary>
		/// This enum matches WBIMDDestinationEntryLevelType member for member. Keep the two in
		/// step.
		/// </summary>
		NONE = 0,
		DBMC = 1,
		DSCF = 2,
		ASF = 3
	}	// EIIDestinationEntryLevelType

	/// <summary>Specifies the mail class for a rate category.</summary>
	public enum EIIMailClassForRateCategory
	{
		/// <summary>
		/// This enum matches WBIMDMailClassForRateCategory member for member. Keep the two in step.
		/// </summary>
		NONE = 0,
		FIRSTCLASS = 1,
		STANDARD = 2,
		BMP = 3
	}	// EIIMailClassForRateCategory

	/// <summary>Specifies the payment method type.</summary>
	public enum EIIPaymentMethodType
	{
		/// <summary>
		/// This enum matches WBIMDPaymentMethodType member for member. Keep the two in step.
		/// </summary>
		NONE = 0,
		METER = 1,
		PERMIT = 2,
		MANIFEST = 3
	}	// EIIPaymentMethodType

	/// <summary>Specifies the premeter qualification level type.</summary>
	public enum EIIPremeterQualLevelType
	{
		/// <summary>
		/// This enum matches WBIMDPremeterQualLevelType member for member. Keep the two in step.
		/// </summary>
		NONE = 0,
		MADC = 1,
		ADC = 2,
		THREED = 3,
		FIVED = 4
	}	// EIIPremeterQualLevelType

	/// <summary>Specifies the USPS preparation type for a container level.</summary>
	public enum EIIUSPSPrepTypeForContainerLevel
	{
		/// <summary>
		/// This enum matches WBIMDUSPSPrepTypeForContainerLevel member for member. Keep the two in
		/// step.
		/// </summary>
		NONE = 0,
		AUTO = 1,
		PRESORT = 2
	}	// EIIUSPSPrepTypeForContainerLevel

	/// <summary>Specifies entity types.</summary>
	public enum EntityTypes
	{
		System = 0,
		User = 1,
		Names = 2,
		Company = 3,
		People = 4,
		Permit = 5,
		Job = 6
	}	// EntityTypes

	/// <summary>Specifies the Mail.dat files.</summary>
	public enum MDFiles
	{
		None = 0,
		/// <summary>
		/// The file codes run from 1 to 38, with 25 left out.
		/// </summary>
		HDR = 1,
		MPA = 2,
		SEG = 3,
		MPU = 4,
		MCR = 5,
		CPT = 6,
		CSM = 7,
		ICL = 8,
		CQT = 9,
		PQT = 10,
		WSR = 11,
		SNR = 12,
		PLR = 13,
		ICR = 14,
		PDR = 15,
		SFR = 16,
		MIR = 17,
		MSR = 18,
		PAR = 19,
		ATF = 20,
		APF = 21,
		IAK = 22,
		OCI = 23,
		IMR = 24,
		/// <summary>
		/// Value 25 is unused. The numbers are left as they are, so the numbering of later files
		/// does not depend on it.
		/// </summary>
		PBC = 26,
		CCR = 27,
		UPA = 28,
		SFB = 29,
		EPD = 30,
		RMR = 31,
		RMB = 32,
		RMS = 33,
		TSR = 34,
		TGR = 35,
		TDR = 36,
		TCR = 37,
		TCS = 38
	}	// MDFiles

	/// <summary>Specifies Mail.dat import compliance levels.</summary>
	public enum MDImportComplianceLevels
	{
		None = 0,
		ReferentialIntegrityOnly = 1,
		FieldLevelValidation = 2,
		IDEAllianceConformanceTesting = 3,
		PostalOneLevelTesting = 4
	}	// MDImportComplianceLevels

	/// <summary>Specifies Mail.dat import error levels.</summary>
	public enum MDImportErrorLevels : byte
	{
		Unspecified = 0,
		/// <summary>
		/// A smaller number means a more severe level, so "at least as bad as Error" is level &lt;=
		/// Error with Unspecified (0) excluded.
		/// </summary>
		Fatal = 1,
		Error = 2,
		Warning = 3,
		Info = 4
	}	// MDImportErrorLevels

	/// <summary>Specifies Mail.dat import error flags.</summary>
	[Flags]
	public enum MDImportErrorMask
	{
		/// <summary>
		/// Each check has its own bit, so one field can carry several failures at once. For
		/// example, CannotBeBlank | InvalidCharacter is 0x3.
		/// </summary>
		None = 0x0,
		CannotBeBlank = 0x1,
		InvalidCharacter = 0x2,
		MustBeBlank = 0x4,
		DateCannotBeZeros = 0x8,
		NotInRangeOfValues = 0x10,
		JustificationLeft = 0x20,
		JustificationRight = 0x40,
		NumericValueCannotBeZero = 0x80,
		ForeignKeyNotFound = 0x100,
		PrimaryKeyNotUnique = 0x200,
		TextValueMustMatchRelatedValue = 0x400,
		NumericValueMustMatchRelatedValue = 0x800,
		MiscError = 0x1000
	}	// MDImportErrorMask

	/// <summary>Specifies Mail.dat import error numbers.</summary>
	public enum MDImportErrorNumbers
	{
		None = 0,
		DateNotInRange = 1,
		FileIsMissingOptional = 2,
		FileIsMissingRequired = 3,
		FileIsMissingRequiredForeignFile = 4,
		FileShouldNotBeIncludedForeignFile = 5,
		ForeignKeyNotFound = 6,
		IncorrectFieldSize = 7,
		Invalid = 8,
		InvalidChar = 9,
		InvalidJustification = 10,
		MiscError = 11,
		NotInList = 12,
		NoZeroDates = 13,
		NumericValueCannotBeZero = 14,
		PrimaryKeyNotUnique = 15,
		ReqFldCannotBeBlank = 16,
		ValidationError = 17,
		ValidationFailed = 18,
		ValidationSuccessful = 19,
		UnSupportedFieldType = 20,
		TextValueMustMatchRelatedValue = 21,
		NumericValueMustMatchRelatedValue = 22,
		AutoCorrectedFieldData = 23,
		/// <summary>
		/// These three sit at their own numbers, and the process codes start at 1000, so both stay
		/// clear of the 0-23 range.
		/// </summary>
		DC132 = 132,
		DC211 = 211,
		DC212 = 212,
		DC213 = 213,
		/// <summary>
		/// Codes from 1000 upward cover database and process outcomes, not field checks.
		/// </summary>
		DatabaseException = 1000,
		ProcessException = 1001,
		ProcessError = 1002,
		ProcessWarning = 1003,
		ProcessInfo = 1004
	}	// MDImportErrorNumbers

	/// <summary>Specifies when a Mail.dat import field is required.</summary>
	public enum MDImportFieldRequires : byte
	{
		/// <summary>
		/// This is a byte enum, so the value fits into one byte when stored.
		/// </summary>
		Never = 0,
		Key = 1,
		Always = 2,
		Sometimes = 3
	}	// MDImportFieldRequires

	/// <summary>Specifies Mail.dat import field types.</summary>
	public enum MDImportFieldTypes : byte
	{
		None = 0,
		/// <summary>
		/// IDate and Date are separate values with separate numbers. Keep the numbers fixed.
		/// </summary>
		Date = 1,
		IDate = 2,
		Time = 3,
		String = 4,
		Numeric = 5,
		ZeroNumberString = 6,
		BarCode5911 = 7,
		Zip5 = 8,
		Zip53 = 9,
		StringR = 10,
		Barcode81012 = 11,
		DigitsOnlyString = 12
	}	// MDImportFieldTypes

	/// <summary>Specifies Mail.dat import file formats.</summary>
	public enum MDImportFileFormats
	{
		None = 0,
		ASCII = 1,
		DOS = 2,
		EBCIDIC = 3,
		XML = 4
	}	// MDImportFileFormats

	/// <summary>Specifies Mail.dat import file line terminators.</summary>
	public enum MDImportFileTerminators
	{
		None = 0,
		LF = 1,
		CR = 2,
		CRLF = 3
	}	// MDImportFileTerminators

	/// <summary>Specifies Mail.dat import SQL operation types.</summary>
	public enum MDImportSQLTypes
	{
		None = 0,
		BulkInsertTable = 1,
		PostImportToTempTables = 2,
		PostBulkInsert = 3,
		ChangeJobIDAllRecords = 4,
		ChangeRecordStatusAllRecords = 5,
		SetUniqueJobID = 6,
		CopyDataToDifferentMailDatVersion = 7
	}	// MDImportSQLTypes

	/// <summary>Specifies Mail.dat import table actions.</summary>
	public enum MDImportTableActions
	{
		None = 0,
		CreateTempTable = 1,
		CreateFinalTable = 2,
		DropTempTable = 3,
		DropFinalTable = 4
	}	// MDImportTableActions

	/// <summary>Specifies mailing cost pages.</summary>
	public enum MPCPages
	{
		None = 0,
		CostPerMailPiece = 1,
		CostPerMailing = 2,
		MailingOverheadComponent = 3,
		CostOfProductSold = 4,
		CostOfFulfillment = 5,
		CostOfReturns = 6,
		ToRecoverMailingCosts = 7,
		ToBreakEven = 8,
		ToShowAProfit = 9,
		CostAnalysis = 10,
		SalesRevenue = 11
	}	// MPCPages

	/// <summary>Specifies Mail.dat bundle qualification types.</summary>
	public enum MailDatBundleQualificationTypes
	{
		NONE = 0,
		/// <summary>
		/// These numbers do not match EIIBundleQualificationForRateCategory (ADC is 2 here and 3
		/// there), so cast between the two only by name, never by value.
		/// </summary>
		MADC = 1,
		ADC = 2,
		SCHEME3DS = 3,
		SCHEME3D = 4,
		SCHEME5DS = 5,
		SCHEME5D = 6,
		FSSSORTPLAN = 7
	}	// MailDatBundleQualificationTypes

	/// <summary>Specifies Mail.dat handling types.</summary>
	public enum MailDatHandlingTypes
	{
		NONE = 0,
		FLATS = 1,
		LETTERS = 2,
		PARCELS = 3
	}	// MailDatHandlingTypes

	/// <summary>Specifies Mail.dat mail classes.</summary>
	public enum MailDatMailClasses
	{
		NONE = 0,
		FIRSTCLASS = 1,
		STANDARDCLASS = 2,
		PRESORTEDBOUNDPRINTEDMATTER = 3,
		NONPROFITSTANDARDCLASS = 4,
		PRIORITYMAILNODIM = 5,
		NONPRESORTEDBOUNDPRINTEDMATTER = 6,
		MEDIAMAIL = 7,
		LIBRARYMAIL = 8,
		PRIORITYMAILDIMENSIONAL = 9,
		PARCELPOST = 10
	}	// MailDatMailClasses

	/// <summary>Specifies Mail.dat mail preparation types.</summary>
	public enum MailDatMailPreparationTypes
	{
		NONE = 0,
		SGLP = 1,
		PRESORT = 2,
		AUTO = 3,
		NONAUTO = 4,
		BARCODED = 5
	}	// MailDatMailPreparationTypes

	/// <summary>Specifies Mail.dat sack level types.</summary>
	public enum MailDatSackLevelTypes
	{
		NONE = 0,
		MADC = 1,
		ADC = 2,
		SCHEME3DS = 3,
		SCHEME3D = 4,
		SCHEME5DS = 5,
		SCHEME5D = 6,
		FSSSORTSCHEME = 7,
		FSSFACILITY = 8,
		S = 9,
		MxNDC = 10,
		NDC = 11,
		ASF = 12,
		SCF = 13,
		MXAADC = 14,
		AADC = 15
	}	// MailDatSackLevelTypes

	/// <summary>Specifies Mail.dat version IDs.</summary>
	[CLSCompliant(false)]
	public enum MailDatVersionIDTypes
	{
		None = 0,
		/// <summary>
		/// Version IDs run without gaps from 12 to 27. Code that walks from MinSupported to
		/// MaxSupported depends on that.
		/// </summary>
		_2009_1 = 12,
		_2011_1 = 13,
		_2011_2 = 14,
		_2012_1 = 15,
		_2012_2 = 16,
		_2013_1 = 17,
		_2014_1 = 18,
		_2014_2 = 19,
		_2015_1 = 20,
		_2017_1 = 21,
		_2017_2 = 22,
		_2018_1 = 23,
		_2019_1 = 24,
		_2021_1 = 25,
		_2022_1 = 26,
		_2023_1 = 27,
		/// <summary>
		/// MinSupported and MaxSupported share values with _2009_1 and _2023_1, so ToString or a
		/// switch on 12 or 27 may give either name. When a version is added, raise MaxSupported to
		/// its value or range checks will reject it.
		/// </summary>
		MinSupported = 12,
		MaxSupported = 27,
		/// <summary>
		/// 255 sits outside the Min..Max range, so a range check rejects it. It is kept apart from
		/// the real version IDs and marks a range with no upper version.
		/// </summary>
		NoEndVersion = 255
	}	// MailDatVersionIDTypes

	/// <summary>Specifies name types.</summary>
	public enum NameTypes : byte
	{
		None = 0,
		Company = 1,
		Person = 2
	}	// NameTypes

	/// <summary>Specifies postage account ledger transaction types.</summary>
	public enum PALedgerTransTypes : byte
	{
		/// <summary>
		/// Each value is a single bit, so values can be ORed together even though the enum is not
		/// marked [Flags]. The byte base leaves room for only three more bits: 32, 64 and 128.
		/// </summary>
		PAMailerCheckingLedgerType = 1,
		PAClientLedgerType = 2,
		PAJobLedgerType = 4,
		PAInstrumentLedgerType = 8,
		PAMeterStampUsageType = 16
	}	// PALedgerTransTypes

	/// <summary>Specifies document types.</summary>
	public enum PWNDT
	{
		/// <summary>
		/// The numbers have gaps (4, 8 and 10 are unused). Do not assume the values are contiguous
		/// when looping or indexing.
		/// </summary>
		ESTMTPDF = 1,
		ESTMTXML = 2,
		USTMTPDF = 3,
		FSTMTPDF = 5,
		FSTMTXML = 6,
		CONFPDF = 7,
		REGISTERPDF = 9,
		FIN3607 = 11,
		FINBCG = 12,
		FINEVS = 13,
		QAL = 14
	}	// PWNDT

	/// <summary>Specifies postage instrument types.</summary>
	public enum PostageInstrumentTypes
	{
		None = 0,
		Meter = 1,
		Permit = 2,
		Stamp = 3
	}	// PostageInstrumentTypes

	/// <summary>Specifies ready queue document classes.</summary>
	public enum ReadyQueueDocumentClass
	{
		/// <summary>
		/// The only values are 1 and 3; 2 is unused.
		/// </summary>
		UPD = 1,
		FIN = 3
	}	// ReadyQueueDocumentClass

	/// <summary>Specifies ready queue document types.</summary>
	public enum ReadyQueueDocumentType
	{
		/// <summary>
		/// The values are the odd numbers from 1 to 19, not a dense range.
		/// </summary>
		ESTMT = 1,
		USTMT = 3,
		UCONF = 5,
		UREG = 7,
		FSTMT = 9,
		FXML = 11,
		FIN3607 = 13,
		FINBCG = 15,
		FINEVS = 17,
		QAL = 19
	}	// ReadyQueueDocumentType

	/// <summary>Specifies a date selection type.</summary>
	public enum SelectionType
	{
		HistoricalDates = 0,
		NamedDates = 1
	}	// SelectionType

	/// <summary>Specifies statistics control points.</summary>
	public enum StatControlPoints
	{
		/// <summary>
		/// Values run without gaps from 0 to 96. Add new points at the end so that existing numbers
		/// keep their meaning.
		/// </summary>
		Undefined = 0,
		SC_Version = 1,
		SC_SessionDuration = 2,
		SC_PresenterInitCount = 3,
		SC_NewScaleSetup = 4,
		SC_DailyTotalWeight = 5,
		SC_ScaleAutoDetection = 6,
		SC_ScaleState_ModeChanged = 7,
		SC_ScaleState_UnitsChanged = 8,
		SC_ScaleState_DecimalPlacesChanged = 9,
		SC_ScaleState_ScaleZeroed = 10,
		SC_ScaleState_WeightLimitUsageCount = 11,
		SC_ScaleState_WeightLimitChanged = 12,
		SC_Log_LogShown = 13,
		SC_Log_LogCleared = 14,
		SC_WeightCompareCalc_UsageCount = 15,
		SC_PieceCountCalc_UsageCount = 16,
		SC_PieceCountCalc_FreezeUsageCount = 17,
		SC_WeightUnitConversionCalc_FreezeUsageCount = 18,
		SC_WeightCalc_UsageCount = 19,
		CU_PresenterInitCount = 20,
		CU_PreviousYearUsageCount = 21,
		CU_PreviousMonthUsageCount = 22,
		CU_NextYearUsageCount = 23,
		CU_NextMonthUsageCount = 24,
		CU_TodayUsageCount = 25,
		CU_GoToUsageCount = 26,
		CU_PrintUsageCount = 27,
		CU_DateManualSelection = 28,
		IRC_PresenterInitCount = 29,
		IRC_GetRatesUsageCount = 30,
		IRC_FilterResultsUsageCount = 31,
		IRC_UseScaleUsageCount = 32,
		IRC_OpenScaleSetupUsageCount = 33,
		ACC_PresenterInitCount = 34,
		ACC_AddressCheckCount = 35,
		ACC_ConnectionSettingsUsageCount = 36,
		DtC_PresenterInitCount = 37,
		DtC_NamedDates_DeletedUsageCount = 38,
		DtC_NamedDates_InsertedUsageCount = 39,
		DtC_NamedDates_UpdatedUsageCount = 40,
		DtC_DayOfWeek_FindPastCount = 41,
		DtC_DayOfWeek_FindFutureCount = 42,
		DtC_Difference_UsageCount = 43,
		DtC_AddSubtract_IntervalChangedCount = 44,
		DtC_AddSubtract_RepeatCount = 45,
		DtC_Friday13th_PastCount = 46,
		DtC_Friday13th_FutureCount = 47,
		DtC_Friday13th_DisableMonthsCount = 48,
		DtC_Friday13th_BaseDateChangedCount = 49,
		MCC_UsageCount = 50,
		MCC_PresenterInitCount = 51,
		MPC_PresenterInitCount = 52,
		MPC_WorksheetInsertedCount = 53,
		MPC_ReportPrintedCount = 54,
		MPC_CostItem_EditedCount = 55,
		MPC_CostItem_DisabledCount = 56,
		MPC_ProductCosts_AcceptMerchandiseFeeCount = 57,
		MPC_ProfitProjection_ConsiderProjectedRerurnsCount = 58,
		PBC_Version = 59,
		PBC_SessionDuration = 60,
		CPL_Version = 61,
		CPL_SessionDuration = 62,
		CPL_RALNELORMailing_Count = 63,
		CPL_RALNELORShipping_Count = 64,
		CPL_DMM_EasyReference_Count = 65,
		CPL_IMM_EasyReference_Count = 66,
		CPL_DMM_PDF_Count = 67,
		CPL_IMM_PDF_Count = 68,
		CPL_DMM_USPSOnline_Count = 69,
		CPL_IMM_USPSOnline_Count = 70,
		DRC_NewQuery = 71,
		DRC_Version = 72,
		DRC_SessionDuration = 73,
		DRC_Advanced_PresenterInitCount = 74,
		DRC_PresenterInitCount = 75,
		DRC_RateCase_TodayCount = 76,
		DRC_RateCase_2007Count = 77,
		DRC_RateCase_2008Count = 78,
		DRC_RateCase_2009MayCount = 79,
		DRC_RateCase_2009JanCount = 80,
		DRC_SetEffectiveDate_Count = 81,
		DRC_XMLView_ShowAttributes_Count = 82,
		DRC_XMLView_CopyToClipboard_Count = 83,
		DRC_XMLView_CopyInputSpecs_Count = 84,
		RateTable_Print_Count = 85,
		RateTable_ExportToExcel_Count = 86,
		RateTable_PresenterInit_Count = 87,
		ScaleSetupDialog_NewScaleSetup = 88,
		ScaleSetupDialog_AutoDetect_Count = 89,
		Zip3Lookup_PresenterInit_Count = 90,
		Zip3Lookup_Count = 91,
		Zip5Lookup_PresenterInit_Count = 92,
		Zip5Lookup_Count = 93,
		ZoneChartForm_PresenterInit_Count = 94,
		ZoneChartForm_Print_Count = 95,
		ZCC_PresenterInitCount = 96
	}	// StatControlPoints

	/// <summary>Specifies statistics data types.</summary>
	public enum StatDataTypes
	{
		String = 1,
		Integer = 2,
		Decimal = 3,
		TimeSpan = 4
	}	// StatDataTypes

	/// <summary>Specifies a status character.</summary>
	public enum StatusChar : byte
	{
		I = 0,
		A = 1
	}	// StatusChar

	/// <summary>Specifies system names category types.</summary>
	public enum SystemNamesCatTypes
	{
		MailingAgent = 1,
		MailOwner = 2,
		Client = 3,
		PermitHolder = 4,
		Carrier = 5,
		User = 6,
		USPSFormApplicant = 7,
		USPSRepresentative = 8
	}	// SystemNamesCatTypes

	/// <summary>Specifies bundle qualification for a rate category.</summary>
	public enum WBIMDBundleQualificationForRateCategory
	{
		NONE = 0,
		SGLP = 1,
		MADC = 2,
		ADC = 3,
		SCHEME3D = 4,
		SCHEME5D = 5,
		FSINDICATOR = 6,
		CQTBARCODEDISCOUNTORSURCHARGEINDICATOR = 7
	}	// WBIMDBundleQualificationForRateCategory

	/// <summary>Specifies the destination entry level type.</summary>
	public enum WBIMDDestinationEntryLevelType
	{
		NONE = 0,
		DBMC = 1,
		DSCF = 2,
		ASF = 3
	}	// WBIMDDestinationEntryLevelType

	/// <summary>Specifies the mail class for a rate category.</summary>
	public enum WBIMDMailClassForRateCategory
	{
		NONE = 0,
		FIRSTCLASS = 1,
		STANDARD = 2,
		BMP = 3
	}	// WBIMDMailClassForRateCategory

	/// <summary>Specifies the payment method type.</summary>
	public enum WBIMDPaymentMethodType
	{
		NONE = 0,
		METER = 1,
		PERMIT = 2,
		MANIFEST = 3
	}	// WBIMDPaymentMethodType

	/// <summary>Specifies the premeter qualification level type.</summary>
	public enum WBIMDPremeterQualLevelType
	{
		NONE = 0,
		MADC = 1,
		ADC = 2,
		THREED = 3,
		FIVED = 4
	}	// WBIMDPremeterQualLevelType

	/// <summary>Specifies the USPS preparation type for a container level.</summary>
	public enum WBIMDUSPSPrepTypeForContainerLevel
	{
		NONE = 0,
		AUTO = 1,
		PRESORT = 2
	}	// WBIMDUSPSPrepTypeForContainerLevel

	/// <summary>Specifies cross-link record types.</summary>
	public enum XLinkRecType
	{
		/// <summary>
		/// -1 stands for "not found" and is not a real record type.
		/// </summary>
		NOTFOUND = -1,
		XLINK = 0
	}	// XLinkRecType

	/// <summary>Specifies the processes writing to the log.</summary>
	public enum XLogProcesses
	{
		/// <summary>
		/// Values run without gaps from 0 to 19.
		/// </summary>
		MDMgr = 0,
		TMSMgr = 1,
		MDSM = 2,
		DropShipDataPlugIn = 3,
		LabelListDataPlugIn = 4,
		ExportStatementsPlugIn = 5,
		PostalDataUpdaterPlugIn = 6,
		ProcessManagerPlugIn = 7,
		ReferenceFilePlugIn = 8,
		IMBM = 9,
		IMPcBM = 10,
		IPSMisc = 11,
		StatsMgr = 12,
		MDSMMonitor = 13,
		PPPManager = 14,
		ShastaPlugin = 15,
		LassenMailerPlugin = 16,
		TransportationClientPlugIn = 17,
		CustomMergerPlugIn = 18,
		ClarionProducts = 19
	}	// XLogProcesses

	/// <summary>Specifies cross-table record types.</summary>
	public enum XTableRecType
	{
		/// <summary>
		/// -1 stands for "not found". XLINK is 19 here but 0 in XLinkRecType, so values of the two
		/// enums cannot be swapped.
		/// </summary>
		NOTFOUND = -1,
		XTABLE = 0,
		ADDRESSTYPE = 1,
		NOTETYPE = 2,
		EMAILTYPE = 3,
		WEBTYPE = 4,
		NAMESPREFIX = 5,
		NAMESSUFFIX = 6,
		NAMESTITLE = 7,
		PHONETYPE = 8,
		NAMESRELATIONSHIP = 9,
		NAMESREL = 10,
		NAMESCAT = 11,
		TERMS = 12,
		FORMTYPE = 13,
		PAYMENTTYPE = 14,
		FEDAGENCY = 15,
		PUBLICATIONFREQUENCY = 16,
		ACCTCLOSEMETHOD = 17,
		FACILITYTYPE = 18,
		XLINK = 19,
		XLINKRELATIONSHIP = 20,
		XLINKROLE = 21,
		PIECETYPE = 22,
		CLIENTPARTICIPATIONTYPE = 23,
		APPLIEDMETHODTYPE = 24,
		CTL = 25,
		DYNDATA = 26,
		MAILCRRT = 27,
		MAILPALLETCODE = 28,
		LOGICALMAILCLASS = 29,
		LOGICALMAILTYPE = 30,
		LOGICALMAILSORTATION = 31,
		LOGICALMAILSUBTYPE = 32,
		MAILAIRPORTCODE = 33,
		PHYSICALMAILCLASS = 34,
		PHYSICALMAILSHAPE = 35,
		JOBCTLMETHOD = 36,
		FACILITYADDRESSTYPE = 37,
		FACILITYPHONETYPE = 38,
		MDCOMPLIANCELEVEL = 39,
		MDFILENAME = 40,
		MDCOMPLIANCERULESETNAME = 41,
		REPORTCATEGORY = 42,
		REPORTTYPE = 43,
		PRINTER = 44,
		SCALE = 45,
		METERSTAMPLOCATION = 46,
		CONTAINERTYPE = 47,
		CONTAINERLEVEL = 48
	}	// XTableRecType

	#endregion Further Enumerations
}  // daltebex.CommonX.Enumerations
