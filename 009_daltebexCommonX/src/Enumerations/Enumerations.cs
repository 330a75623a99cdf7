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
		GetFullAssemblyData = 1,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		DataSet = 2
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
		Fatal = 2,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		OverAbsoluteMax = 3,
		OverDesiredMax = 4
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
		CQTBARCODEDISCOUNTORSURCHARGEINDICATOR = 7,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		DDU = 8,
		DELIVERY_UNIT = 9,
		NOT_APPLICABLE = 10,
		PRIORITY150 = 11,
		PRIORITY250 = 12,
		SCHEME80 = 13,
		SECTIONAL40 = 14,
		BQ1 = 15,
		BQ2 = 16,
		BQ3 = 17,
		BQ4 = 18,
		BQ5 = 19,
		BQ6 = 20,
		BQ7 = 21,
		NA = 22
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
		BMP = 3,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		FOURTH_CLASS = 4,
		NOT_APPLICABLE = 5,
		PRIORITY = 6,
		STANDARD_MARKETING = 7,
		BPM = 8,
		FirstClass = 9,
		FlatsAndParcels = 10,
		NA = 11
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
		MANIFEST = 3,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		METERED_MAIL = 4,
		PermitImprint = 5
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
		PRESORT = 2,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		BUNDLE = 3,
		CONTAINER = 4,
		INDIVIDUAL = 5,
		Mixed = 6,
		Same = 7,
		Single = 8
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
		TCS = 38,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		A5DNSCode = 39,
		ACR = 40,
		ACS = 41,
		ADR = 42,
		AEL = 43,
		ASR = 44,
		Account = 45,
		BAT = 46,
		BCM = 47,
		BSR = 48,
		BSS = 49,
		BestComponentsSorting = 50,
		Blank5ACode = 51,
		Bma = 52,
		BreakBack = 53,
		BreakBackApplyHold = 54,
		CDE = 55,
		CHR = 56,
		COA = 57,
		COS = 58,
		CPCContainerQuantities = 59,
		CPE = 60,
		CQD_CANCELLATION_QUALIFICATION_DETAIL = 61,
		CQT_CANCELLATION_QUALIFICATION = 62,
		CQT_ContainerLabelInquiry = 63,
		CRC = 64,
		CRE = 65,
		CRQ = 66,
		CSA = 67,
		CSM_CONTAINER_SPECIFIC = 68,
		CSM_CarrierSackMaster = 69,
		CSR = 70,
		CTR_ContainerRelationships = 71,
		CTR_ContainerRelationships50 = 72,
		CarrierMailTransportationChainCloseDetail = 73,
		CarrierRouteBarcode = 74,
		CarrierRouteSacks = 75,
		CertifiedMailLabel_RMR = 76,
		Component = 77,
		ComponentSupplementalInformation = 78,
		Container = 79,
		ContainerDetail = 80,
		ContainerQuantity = 81,
		ContainerStatusDetail = 82,
		ContainerSummary = 83,
		Cqt = 84,
		Csm = 85,
		CustomerSuppliers = 86,
		DAT = 87,
		DEP = 88,
		DET = 89,
		DIM = 90,
		DPF = 91,
		DQR = 92,
		EDR = 93,
		EMB = 94,
		EMR = 95,
		EndOfFile = 96,
		EnterpriseResourceProductionPalletCommands = 97,
		ErrorDetail = 98,
		ErrorSummary = 99,
		FCR = 100,
		FMB = 101,
		FTN = 102,
		FeederDetail = 103,
		GEN = 104,
		GeographicVersification = 105,
		HDR_HeaderFile = 106,
		Hdr = 107,
		Header = 108,
		ICS = 109,
		IMB = 110,
		IMP = 111,
		IMPB = 112,
		IMRC = 113,
		IMcbInductionDropDetail = 114,
		IV_HEADER = 115,
		ImbResolution = 116,
		IncentiveMailPost = 117,
		IndexContainerRecord = 118,
		InductionDetail = 119,
		InductionInjectionDetail = 120,
		InductionTray = 121,
		JOB = 122,
		Job = 123,
		KEY = 124,
		LAR = 125,
		LTR = 126,
		MAR = 127,
		MA_MailPieceExpectedButNotArrived = 128,
		MA_MailPieceExpectedButNotArrived50 = 129,
		MBI = 130,
		MCR_MailPieceContinueInquiry = 131,
		MCR_MailPieceContinueInquiry50 = 132,
		MCS = 133,
		MDFCCR = 134,
		MDFileCQTCopied = 135,
		MDFileCSMCopied = 136,
		MDFileContainerProductsCopied = 137,
		MDFileSegmentsCopied = 138,
		MDFileTypeCPT = 139,
		MDFileTypeCQT = 140,
		MDFileTypeCSM = 141,
		MDFileTypeMCR = 142,
		MDFileTypeMPA = 143,
		MDFileTypeMPU = 144,
		MDFileTypePBC = 145,
		MDFileTypePDR = 146,
		MDFileTypeRMR = 147,
		MDFileTypeRMS = 148,
		MDFileTypeSEG = 149,
		MDFileTypeSFR = 150,
		MDFileTypeSFR_Services = 151,
		MD_CSM = 152,
		MOP = 153,
		MPA_MAIL_PIECE_ADDITIONAL = 154,
		MPA_MailPieceArrived = 155,
		MPA_MailPieceArrived50 = 156,
		MPC = 157,
		MPD = 158,
		MPD_MAIL_PIECE_DETAIL = 159,
		MPD_MailPieceDetail = 160,
		MPD_MailPieceDetailWithPieceId = 161,
		MPE = 162,
		MPM_MailPieceManifest = 163,
		MPM_MailPieceManifest50 = 164,
		MPU_MAIL_PIECE_UNIT = 165,
		MPU_MailPieceCompletelyUnexpected = 166,
		MPU_MailPieceCompletelyUnexpected50 = 167,
		MPV = 168,
		MRMBundleHeader = 169,
		MRMCopalScheduleMailing = 170,
		MRMCopalTransportationHeader = 171,
		MRMMailHeader = 172,
		MRMMailSegment = 173,
		MRRETicketFile = 174,
		MSM_ManifestSummary = 175,
		MSM_ManifestSummary50 = 176,
		MSR_MailSegmentReference = 177,
		MSR_MailSegmentReference50 = 178,
		MST = 179,
		MSU_MailSegmentDiscrepancyUsage = 180,
		MSU_MailSegmentDiscrepancyUsage50 = 181,
		MTTransportationDetail = 182,
		MUN_MailPieceUnexpectedPiece50 = 183,
		MWR_MailSegmentUsage = 184,
		MailDat = 185,
		MailPieceUnit = 186,
		MailPieceUnitLabel = 187,
		MailPieceUnit_MPU = 188,
		MailTableComplete = 189,
		MailerPostageAccount = 190,
		MaintenanceDetailContainerQuantity = 191,
		MaintenanceDetailMpuItem = 192,
		NCREE = 193,
		NCRIR = 194,
		NLR = 195,
		NTA = 196,
		OMR = 197,
		OUI = 198,
		Opr = 199,
		OutboundContentsContainers = 200,
		OutboundMailPieceDetailApplyHold = 201,
		OutboundMailPieceDetailCarrierRoute = 202,
		OutboundMailPieceDetailPFC = 203,
		OutboundManifestDetail = 204,
		OverseasLabelDetail = 205,
		PCE = 206,
		PCH = 207,
		PCP = 208,
		PCR = 209,
		PDR2_BatchDetailL = 210,
		PDR_BatchDetail = 211,
		PDR_PieceDetail = 212,
		PEC = 213,
		PFR = 214,
		PIR = 215,
		PLT = 216,
		POS = 217,
		POSTAGEFORMSBARCODE = 218,
		PSR = 219,
		PST = 220,
		PTL = 221,
		Package = 222,
		PackageBarcode = 223,
		PackageDetail = 224,
		PackageQuantity = 225,
		Piece = 226,
		PieceBarcode = 227,
		PieceDetail = 228,
		PieceDetailBase = 229,
		PieceDetail_PD_3_Columns = 230,
		PieceDetail_PD_4_Columns = 231,
		PieceDetail_PD_5_Columns = 232,
		PkTpPostCats = 233,
		PlainDestinationDetail = 234,
		PostageAccountSummary = 235,
		PostageUsageDetail = 236,
		PostnetBarcode = 237,
		PricingZone = 238,
		ProductionData = 239,
		Proofs = 240,
		QuantityTrace = 241,
		REL = 242,
		RMR_BatchDetail = 243,
		RMR_PieceDetail = 244,
		RMT = 245,
		RSA_RESTRICTION_ASSIGNMENT = 246,
		RSD_RESTRICTION_DETAIL = 247,
		RSE_RESTRICTION_ENTRY = 248,
		RSM_RESTRICTION_SPECIFIC = 249,
		RSP_RESTRICTION_PART = 250,
		RSS_RESTRICTION_SCHEDULED = 251,
		RS_RESTRICTION = 252,
		Reconciliation = 253,
		RmrPieceDetail_3_1000_byte = 254,
		RmrPieceDetail_4_1100_byte = 255,
		RmsTray = 256,
		SED = 257,
		SEG_SEGMENT = 258,
		SEL = 259,
		SHP = 260,
		SKU = 261,
		SNT = 262,
		STA = 263,
		ScaleX = 264,
		ScaleXWeights = 265,
		Segment = 266,
		SegmentControl = 267,
		SquenceBarcode = 268,
		StampedEnvelope = 269,
		Statements = 270,
		SummaryContainerLabel = 271,
		TDS = 272,
		TRL = 273,
		Tmp = 274,
		UCC = 275,
		UCR = 276,
		UTD = 277,
		Uninitialized = 278,
		UnitLoadDetail = 279,
		WPC = 280,
		WPT = 281,
		mdcci_CampaignIDar = 282,
		mdcci_ComponentPieceCounts = 283,
		mdcci_ContainerQuantities = 284,
		mdcci_ContainerShapeManifests = 285,
		mdcci_HDR = 286,
		mdcci_MailPieceUnits = 287,
		mdcci_MailerPostageAccounts = 288,
		mdcci_PackageBarcodes = 289,
		mdcci_PackageQuantities = 290,
		mdcci_PieceDetailRecords = 291,
		mdcci_REMailBiller = 292,
		mdcci_REMailShape = 293,
		mdcci_REMailer = 294,
		mdcci_Segments = 295,
		mdcci_ServiceFeeRecords = 296,
		tsr = 297
	}	// MDFiles

	/// <summary>Specifies Mail.dat import compliance levels.</summary>
	public enum MDImportComplianceLevels
	{
		None = 0,
		ReferentialIntegrityOnly = 1,
		FieldLevelValidation = 2,
		IDEAllianceConformanceTesting = 3,
		PostalOneLevelTesting = 4,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		AQD = 5,
		Addressing = 6,
		AdvancedLevel = 7,
		Ancillary = 8,
		Basic = 9,
		CASS = 10,
		CASSNCSC = 11,
		CASS_NCOA = 12,
		COMPILANCE_LEVEL_4 = 13,
		Commercial = 14,
		Complete = 15,
		ComplianceLevel4 = 16,
		ComplianceLevelNAA = 17,
		EnhancedAdvancedLevel = 18,
		EnhancedAdvancedLevelPlus = 19,
		Full = 20,
		FullMailDat = 21,
		Insertion = 22,
		Level1 = 23,
		Level1RecordStructure = 24,
		Level2 = 25,
		Level2DataCollection = 26,
		Level3 = 27,
		Level3DataValidity = 28,
		Level4 = 29,
		Level4ValidPostalSubmission = 30,
		Level4_IDEAPublicationCompliance = 31,
		MD4DDU = 32,
		MDAll = 33,
		MDFALSEComplaint = 34,
		MDSUPER = 35,
		MDStrict = 36,
		MailerAutomation_AdvanceNotification = 37,
		Merged = 38,
		NCOA21 = 39,
		NCOAPAF3 = 40,
		NatDPV = 41,
		NormalLevel = 42,
		OFF = 43,
		Printing = 44,
		STD = 45,
		ServiceTiers = 46,
		ShastaMail = 47,
		Simplified = 48,
		Skip = 49,
		Tracking = 50,
		TraditionalPrefinalSort = 51,
		USPSFile = 52,
		V1_CS1 = 53,
		V1_CS2 = 54,
		V1_CS3 = 55,
		V2_CS4 = 56,
		eDBCS = 57,
		eDBCSPallet = 58,
		eNonDBCS = 59,
		eTrustedMailerNonDBCS = 60,
		level0 = 61,
		level1 = 62,
		level2 = 63,
		level3 = 64,
		lvFatal = 65,
		lvInfo = 66,
		lvMajor = 67,
		lvMinor = 68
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
		Info = 4,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		CorrectiveActionTaken = 5,
		ERROR = 6,
		ErrorFatal = 7,
		ErrorRequest = 8,
		ErrorWarning = 9,
		Fail = 10,
		Failure = 11,
		FatalError = 12,
		IEL_BAD = 13,
		IEL_CHECKLISTVIOLATION = 14,
		IEL_NEEDSFIX = 15,
		IEL_REVIEW = 16,
		IEL_WARNING = 17,
		Information = 18,
		Level2 = 19,
		Level2_Error = 20,
		Log = 21,
		MDImportErrorLevelError = 22,
		Ok = 23,
		ProcessError = 24,
		ProcessFatal = 25,
		ProcessInfo = 26,
		ProcessWarning = 27,
		Success = 28,
		Warn = 29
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
		MiscError = 0x1000,
		/// <summary>
		/// Names the callers in other parts use. Each is a single free bit; there are more names
		/// than free bits, so the less used names share bits with the more used ones.
		/// </summary>
		Blank = 0x2000,
		CharacterAlphanumeric = 0x4000,
		ErrorEntryEmptyForMandatoryField = 0x8000,
		SetStatusInvalid = 0x10000,
		Tracking = 0x20000,
		MDImportErrorMask_RejectBlankDisallowed_Level1 = 0x40000,
		ErrorValueCannotBeParsed = 0x80000,
		LengthExact = 0x100000,
		AllowedCharactersOnly = 0x200000,
		Critical = 0x400000,
		FIELD_WRONG_FORMAT = 0x800000,
		SetErrorCritical = 0x1000000,
		DataInvalid = 0x2000000,
		FIELD_MISSING_REQUIRED = 0x4000000,
		Generic = 0x8000000,
		MaskAll = 0x10000000,
		ErrorMandatoryField = 0x20000000,
		IsINVALID_VALUE = 0x40000000,
		SetJobInvalid = 0x2000,
		Error_Field_Rejects_ONLY_when_MISSING = 0x4000,
		ITEM_CONTENT = 0x8000,
		DBlUpdate = 0x10000,
		Error = 0x20000,
		Error_Field_Rejects_MISSING = 0x40000,
		MDEmailExc = 0x80000,
		NullField = 0x100000,
		DBCheck = 0x200000,
		IfFullThenSimpleAndBasic = 0x400000,
		InvalidValue = 0x800000,
		IsMANDATORY = 0x1000000,
		MDImportErrorMask_RejectBlankDisallowed_Level0 = 0x2000000,
		WarnRecordStructureCorrected = 0x4000000,
		Validation = 0x8000000,
		Advisory_Field_Accepts_AS_MISSING = 0x10000000,
		ConditionSpaces = 0x20000000,
		CorrectRecordStructureDataType = 0x40000000,
		FieldDataRange = 0x2000,
		INDIVIDUAL_DATA_ERRORS_FLAG = 0x4000,
		INDIVIDUAL_DATA_VALIDATION_FLAG = 0x8000,
		MDAttCRIDCompEDOC_Exc_MDEmailExc = 0x10000,
		MaskInvalidDataFormat = 0x20000,
		MaskIsPlain = 0x40000,
		OneFieldMandatoryInvalid = 0x80000,
		Redundant = 0x100000,
		SetErrorMinor = 0x200000,
		Warning_Field_Accepts_as_MANDATORY_to_BLANK = 0x400000,
		eFatal = 0x800000,
		eQualityControl = 0x1000000,
		ErrorInvalidValue = 0x2000000,
		InvalidCharactersInField = 0x4000000,
		MaskNumericData = 0x8000000,
		MaskZeroLengthField = 0x10000000,
		Business = 0x20000000,
		DataNotInDatabase = 0x40000000,
		DuplicateValue = 0x2000,
		ENCODING = 0x4000,
		ErrorNonFatalOrInformational = 0x8000,
		ErrorNone = 0x10000,
		ErrorRecommendedField = 0x20000,
		Error_Field_Field_Reject_MISSING = 0x40000,
		Error_Field_Rejects_MISSING_and_INVALID_VALUE = 0x80000,
		Field_Rejects_MISSING = 0x100000,
		IsMissingErrorMask = 0x200000,
		IsMissingSegErrorMask = 0x400000,
		JobIDMismatch = 0x800000,
		JobIDNotFoundInSFB = 0x1000000,
		JobIdEmptyOrMismatch = 0x2000000,
		MDImportErrorMask_Core = 0x4000000,
		NoImport = 0x8000000,
		SFBBarcodeTypeMismatch = 0x10000000,
		SFBBarcodeValidationFailed = 0x20000000,
		SFBClosingCharacterNotAllowed = 0x40000000,
		SFBMailRetentionDeleteDateValidationFailed = 0x2000,
		SetHeaderInvalid = 0x4000,
		WarnRecordStructureMissingData = 0x8000,
		eCarrierRelease = 0x10000,
		eWarning = 0x20000,
		DataMisjustifiedRight = 0x40000,
		SFBPieceIDValidationFailed = 0x80000,
		DataMisjustifiedLeft = 0x100000,
		ForeignKeyIsMissing = 0x200000,
		InvalidFieldDataChoices = 0x400000,
		ListOfValues = 0x800000,
		MDAttCRIDCompEDOC_Exc = 0x1000000,
		MDInfoXChangeExc = 0x2000000,
		MaskLeftJustify = 0x4000000,
		MaskMissingField = 0x8000000,
		MaskRightJustify = 0x10000000,
		MaskUpperCase = 0x20000000,
		MaskZeroDateNotValid = 0x40000000,
		OneFieldMustBeZero = 0x2000,
		OneFieldOptionalInvalid = 0x4000,
		OneFieldRequiredInvalid = 0x8000,
		PrimaryKeyIsNotUnique = 0x10000,
		ProhibitedNumericValue = 0x20000,
		RequiredFieldDataIsBlank = 0x40000,
		SetRecipientInvalid = 0x80000,
		Warning = 0x100000,
		eUnitData = 0x200000,
		ConditionNumeric = 0x400000,
		ConstraintFailed = 0x800000,
		DataIsBlank = 0x1000000,
		Delete = 0x2000000,
		Duplicate = 0x4000000,
		Error_Field_Rejects_MISSING_and_INVALID_FORMAT = 0x8000000,
		FIELD_ERRORS = 0x10000000,
		IsSPECIAL_CHARACTER = 0x20000000,
		Length = 0x40000000,
		MDImportErrorMask_CorrectBlankDisallowed_Level4 = 0x2000,
		MaskDateOutsideRange = 0x4000,
		MaskNumericComparison = 0x8000,
		MaskRejectZero = 0x10000,
		MaskUPSSearchItemNotFound = 0x20000,
		MustNotBeBlank = 0x40000,
		ParentMissing = 0x80000,
		RelatedFieldConstraintFailed = 0x100000,
		ReservedMustBeZeros = 0x200000,
		SFBPieceIDPduplicateExistsInSFB = 0x400000,
		WarnDataValidity = 0x800000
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
		ProcessInfo = 1004,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		AlphaZipDataNotValid = 1005,
		Attributes = 1006,
		BlankNotAllowed = 1007,
		ChangedValueInFieldManually = 1008,
		ComplianceValidationError = 1009,
		ComplianceValidationFailed = 1010,
		ComplianceValidationPassed = 1011,
		CustomCheck = 1012,
		DataContainsBadDataNotRequired = 1013,
		DataContainsBadDataRequired = 1014,
		DataContainsBadDataSomimesRequired = 1015,
		DataCorrect = 1016,
		DataInvalidOrEmptyKey = 1017,
		DataIsOutsideOfRange = 1018,
		DataLengthIsInvalid = 1019,
		DataMisjustified = 1020,
		DataMustBeGreaterThanZero = 1021,
		DataMustNotBeZero = 1022,
		DataNumbersMustMatch = 1023,
		DataOutsideOfRange = 1024,
		DataPrimaryKeyNotUnique = 1025,
		DataTextMustMatch = 1026,
		DataValueMustNotExceptListContent = 1027,
		DateOutOfRange = 1028,
		DatesOutsideOfRange = 1029,
		DependencyError = 1030,
		Error5 = 1031,
		Error8_ForeignKeyCheckFailed = 1032,
		ErrorAccSumNumPieces = 1033,
		ErrorInDataValidation = 1034,
		ErrorNumericComparison = 1035,
		ErrorValidReference = 1036,
		ErrorValidString = 1037,
		ErrorsOccurred = 1038,
		FATAL_PROCESSING_ERROR = 1039,
		FieldCannotBeValid = 1040,
		FieldCompare = 1041,
		FieldDataIsOutsideOfRange = 1042,
		FieldDataTypeNotCoded = 1043,
		FieldDateNotInRange = 1044,
		FieldError = 1045,
		FieldMustBeInCorrectJustPosition = 1046,
		FieldNotMatchQualifierCharacter = 1047,
		FileIsMissingRequiredNotUsedInPieceProcessing = 1048,
		FileIsOptionalAndShouldntBeIncluded = 1049,
		FileIsPresentButHasZeroBytes = 1050,
		FixupValOrStateUpdated = 1051,
		FormatForeignKeyNotFoundInTarget = 1052,
		FormatIncorrectDataJustification = 1053,
		FormatIncorrectDataLength = 1054,
		FormatInvalidData = 1055,
		FormatInvalidDataChar = 1056,
		FormatInvalidFieldLength = 1057,
		FullService = 1058,
		GeneralHandledError = 1059,
		GenericFormatErrorNumber = 1060,
		IEN_COMPPIECES = 1061,
		ILLEGAL_VALUE = 1062,
		IMPORT_COMPLETED = 1063,
		IntegerComparisonFailed = 1064,
		IntegerRequiredFieldContainsZero = 1065,
		InvalidCountryCode = 1066,
		InvalidData = 1067,
		InvalidDate = 1068,
		InvalidDateInNumeric = 1069,
		InvalidDependentRelatedCount = 1070,
		InvalidFieldData = 1071,
		InvalidFieldDataChoices = 1072,
		InvalidFieldDataChoicesPartTwo = 1073,
		InvalidFieldDataLength = 1074,
		InvalidFieldDataValue = 1075,
		InvalidFieldLength = 1076,
		InvalidFileCombination = 1077,
		InvalidFileDirectoryFormat = 1078,
		MDImportErrorNumbersCoMail = 1079,
		MDImportErrorNumbersCost = 1080,
		MDImportErrorNumbersNAA = 1081,
		MDValToTempDataAssignErrorType = 1082,
		MaildatValidationErrorsFound = 1083,
		MissingElement = 1084,
		MissingMandatoryData = 1085,
		MissingRequiredFile = 1086,
		NOT_UNIQUE = 1087,
		NO_CONDITION_MET = 1088,
		NO_MISSING_COLS = 1089,
		NoConvertibleData = 1090,
		NoMDvalidationErrors = 1091,
		NoMatchInForeignFile = 1092,
		NoValidationMessagesFound = 1093,
		Number8 = 1094,
		PrimaryKeyNoMatch = 1095,
		ProcessDatabaseException = 1096,
		ProcessIsCompliant = 1097,
		ProcessIsIncompliant = 1098,
		ProgramError = 1099,
		ProhibitedNumericValue = 1100,
		RelatedFieldConstraintFailed = 1101,
		RelatedTableMissing = 1102,
		RelationErrorMasterRecordDoesNotExistForDetail = 1103,
		RequiredField = 1104,
		RequiredFieldCantBeBlank = 1105,
		RequiredFieldDataIsBlank = 1106,
		RequiredFieldOmitted = 1107,
		StandardViolationDataBlank = 1108,
		Structure = 1109,
		Success = 1110,
		UPSSearchErrorNotFound = 1111,
		UnexpectedErrorProcessingStopping = 1112,
		ValueError = 1113,
		ValueExceedsSpecifiedDecimalPrecision = 1114,
		ValueExceedsSpecifiedLength = 1115,
		invalidValue = 1116,
		transactionErrorCode = 1117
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
		Sometimes = 3,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		BlankAllowedForAllMailDatCompliance = 4,
		Blanks = 5,
		FromM1 = 6,
		IfValue = 7,
		MDFieldIsRequired = 8,
		MDFieldNotRequired = 9,
		Mandatory = 10,
		MustFill = 11,
		NOT_CHECKED = 12,
		No = 13,
		None = 14,
		NotRequired = 15,
		NotUsed = 16,
		Optional = 17,
		Plain = 18,
		Recommended = 19,
		Reject = 20,
		Required = 21,
		RequiredForAutoResolution = 22,
		RequiredForGeneration = 23,
		RequiredForGovernmentAndNonGovCompliance = 24,
		RequiredIfAvailable = 25,
		RequiredIfUsed = 26,
		Reserved = 27,
		Validation = 28,
		Yes = 29,
		eAlwaysRequired = 30,
		eRequiredIfNonDBCS = 31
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
		DigitsOnlyString = 12,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		A = 13,
		ALPHA = 14,
		AN = 15,
		Alpha = 16,
		AlphaNumData = 17,
		AlphaNumeric = 18,
		AlphaNumericNoSpaces = 19,
		AlphaNumericZeroFill = 20,
		Alphanumeric = 21,
		BarCode = 22,
		Char = 23,
		CharField = 24,
		Code127 = 25,
		Count = 26,
		D = 27,
		DateRev = 28,
		Digit = 29,
		DigitsOnly = 30,
		DigitsOnlyData = 31,
		FIMBarcode = 32,
		GenericCharacter = 33,
		ISODate = 34,
		ISODateFmt_MMDDYYYY = 35,
		ISOTime = 36,
		IntCharVC = 37,
		IntDateTime = 38,
		Key = 39,
		LeftJustAlphaData = 40,
		MDFieldTypeNumeric = 41,
		Mandatory = 42,
		N = 43,
		NUM = 44,
		Number = 45,
		NumberStringZero = 46,
		NumericText = 47,
		Skip = 48,
		StringCase = 49,
		StringField = 50,
		USPSBarCodeData = 51,
		USPSBarCodeDataIN = 52,
		USPSNumericData = 53,
		USPSZip3Data = 54,
		USPSZipData = 55,
		UnknownData = 56,
		UpperCaseCharacter = 57,
		X = 58,
		ZeroNumber = 59,
		Zip5Format3 = 60,
		Zip5FormatAny = 61,
		eUnsignedInt = 62,
		eUnsignedSingleAlpha = 63,
		ftDate = 64,
		ftDateTime = 65,
		ftInteger = 66,
		ftString = 67
	}	// MDImportFieldTypes

	/// <summary>Specifies Mail.dat import file formats.</summary>
	public enum MDImportFileFormats
	{
		None = 0,
		ASCII = 1,
		DOS = 2,
		EBCIDIC = 3,
		XML = 4,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		EBCDIC = 5,
		Unknown = 6
	}	// MDImportFileFormats

	/// <summary>Specifies Mail.dat import file line terminators.</summary>
	public enum MDImportFileTerminators
	{
		None = 0,
		LF = 1,
		CR = 2,
		CRLF = 3,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		CarriageReturn = 4,
		CarriageReturnLineFeed = 5,
		DOS = 6,
		LineFeed = 7,
		MacApple = 8,
		Unix = 9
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
		CopyDataToDifferentMailDatVersion = 7,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		UpdateHDRInfo = 8,
		UpdateJobInfoMerge = 9,
		UpdateLTIJobInfo = 10,
		UpdateMiscInfo = 11,
		Bulk = 12,
		DataFix = 13,
		PostBulk = 14,
		PostImport = 15,
		UpdateJobID = 16,
		UpdateRecordStatus = 17
	}	// MDImportSQLTypes

	/// <summary>Specifies Mail.dat import table actions.</summary>
	public enum MDImportTableActions
	{
		None = 0,
		CreateTempTable = 1,
		CreateFinalTable = 2,
		DropTempTable = 3,
		DropFinalTable = 4,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		Alter = 5,
		Create = 6,
		CreateTableFinal = 7,
		CreateTableTemp = 8,
		Delete = 9,
		Drop = 10,
		DropTableFinal = 11,
		DropTableTemp = 12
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
		SalesRevenue = 11,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		BasedOnNumberOfReturns = 12,
		BreakEven = 13,
		BreakEvenMailingCosts = 14,
		FulfillmentBasedOnSaleTransaction = 15,
		Mailing = 16,
		MailingOverhead = 17,
		Postage = 18,
		ProductCostBasedOnSubtotalDollars = 19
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
		FSSSORTPLAN = 7,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		Basic = 8,
		EightyOnePlus = 9,
		FiveDigitScheme = 10,
		MAIL_BUNDLE_QUAL_150_PLUS = 11,
		MAIL_BUNDLE_QUAL_250_PLUS = 12,
		MAIL_BUNDLE_QUAL_DELIVERY_UNIT = 13,
		MAIL_BUNDLE_QUAL_SECTIONAL_CENTERING = 14,
		MAIL_BUNDLE_QUAL_SECTIONAL_CENTERING_SCHEME = 15,
		MAIL_BUNDLE_QUAL_UNKNOWN = 16,
		PresortedStandard = 17,
		Scheme3DigitOnlyPresortedStandard = 18,
		TrayBundlingOptional = 19
	}	// MailDatBundleQualificationTypes

	/// <summary>Specifies Mail.dat handling types.</summary>
	public enum MailDatHandlingTypes
	{
		NONE = 0,
		FLATS = 1,
		LETTERS = 2,
		PARCELS = 3,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		FLAT = 4,
		Flats = 5,
		LETTER = 6,
		Letters = 7,
		MAIL_HANDLING_BOUND_PRINTED_MATTER = 8,
		MAIL_HANDLING_PARCEL_POST = 9,
		Machinable = 10,
		None = 11,
		PARCEL = 12,
		Parcels = 13,
		Presort = 14,
		Unknown = 15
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
		PARCELPOST = 10,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		BPMSurface = 11,
		FCMOmniBPM = 12,
		FCMOmniExpressPeriodicalsSecurityClass = 13,
		FirstClass = 14,
		LibraryMail = 15,
		MAIL_CLASS_FIRST_CLASS = 16,
		MAIL_CLASS_FIRST_CLASS_BULK = 17,
		MAIL_CLASS_FIRST_CLASS_PRESORTED = 18,
		MAIL_CLASS_NEWSPAPERS_PERIODICALS = 19,
		MAIL_CLASS_US_POSTAL_SERVICE_MARKETING = 20,
		MediaMail = 21,
		NonPresortBPM = 22,
		NonProfitStandard = 23,
		ParcelPost = 24,
		PeriodicalsSecurityClass = 25,
		PresortedBPM = 26,
		PriorityMailFlatRate = 27,
		PriorityMailNoFlatRate = 28,
		Standard = 29,
		Unknown = 30
	}	// MailDatMailClasses

	/// <summary>Specifies Mail.dat mail preparation types.</summary>
	public enum MailDatMailPreparationTypes
	{
		NONE = 0,
		SGLP = 1,
		PRESORT = 2,
		AUTO = 3,
		NONAUTO = 4,
		BARCODED = 5,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		MAIL_PREP_TYPE_BULK = 6,
		MAIL_PREP_TYPE_BUNDLE_60_PLUS = 7,
		MAIL_PREP_TYPE_PACKAGE = 8,
		MAIL_PREP_TYPE_SACK = 9,
		MAIL_PREP_TYPE_SACK_10_PLUS = 10,
		MAIL_PREP_TYPE_UNKNOWN = 11,
		MixedMailCarrierRoute = 12,
		MixedMailSCF = 13,
		Presort = 14,
		SingleMailCarrierRouteLine = 15,
		SingleMailCarrierRouteParagraph = 16,
		SingleMailSCFZip = 17,
		SingleMailZip = 18,
		Unknown = 19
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
		AADC = 15,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		ADcBmcNcsc = 16,
		AbleBasket = 17,
		AbleBasketTansit = 18,
		AdcBmcContract = 19,
		AdcBmcScf = 20,
		AdcBmcScfBmc = 21,
		AdcBmcScfBmcAdc = 22,
		AdcBmcScfBmcAdcPelriren = 23,
		AreaDisListContract = 24,
		AreaDisListNcsc = 25,
		AreaDisTrayContract = 26,
		BmcContract = 27,
		BmcScfBmcContract = 28,
		PelrirenTray = 29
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
		NoEndVersion = 255,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// They are ordered by the Mail.dat version the name tells of (latest/none/all last);
		/// 255 (NoEndVersion) is skipped.
		/// </summary>
		eFirst = 28,
		MailDat_09_1 = 29,
		MD0901 = 30,
		MD0901ID = 31,
		v0901 = 32,
		vt0901 = 33,
		v1001 = 34,
		v10_01 = 35,
		MailDat1101 = 36,
		MailDat_11_1 = 37,
		MD11_1 = 38,
		MDVersion111 = 39,
		v1101 = 40,
		Version1101 = 41,
		eMailDat1102 = 42,
		eVersion1102 = 43,
		MailDat_11_2 = 44,
		MD11_2 = 45,
		MDVersion112 = 46,
		Quatatia_MDFVersion_v11_2d13 = 47,
		V1102 = 48,
		v1102 = 49,
		v11_02 = 50,
		Version1102 = 51,
		eMailDat1103 = 52,
		Version1103 = 53,
		_120 = 54,
		_12_0_0 = 55,
		v1200 = 56,
		eMailDat1201 = 57,
		eVersion1201 = 58,
		MailDat1201 = 59,
		MailDat_12_1 = 60,
		MD12_1 = 61,
		MDVersion121 = 62,
		V1201 = 63,
		v1201 = 64,
		v12_01 = 65,
		Version1201 = 66,
		_12_2_0 = 67,
		eMailDat1202 = 68,
		MailDat_12_2 = 69,
		MD12_2 = 70,
		MDVersion122 = 71,
		mVer_12_2 = 72,
		V1202 = 73,
		v1202 = 74,
		v12_02 = 75,
		STANDARDV13 = 76,
		_13_1_0 = 77,
		eMailDat1301 = 78,
		MailDat1301 = 79,
		MailDat_13_1 = 80,
		MD1301 = 81,
		MD1301ID = 82,
		MD13_1 = 83,
		MDVersion131 = 84,
		V1301 = 85,
		v1301 = 86,
		v1301_1 = 87,
		v131 = 88,
		Ver13_1_201701 = 89,
		Version1301 = 90,
		eMailDat1302 = 91,
		MD13_02__August_2015_ = 92,
		v1302 = 93,
		v132 = 94,
		v13_02 = 95,
		eMailDat1303 = 96,
		MD13_03__January_2016_Extraordinary_Measures_ = 97,
		MD13_03__January_2016_New_Address_Style_ = 98,
		MD13_03__November_2015_ = 99,
		v133 = 100,
		STANDARDV14 = 101,
		eMailDat1401 = 102,
		MailDat1401 = 103,
		MailDat_14_1 = 104,
		MD1401ID = 105,
		MD14_01__January_2017_ = 106,
		MD14_1 = 107,
		MDVersion141 = 108,
		V1401 = 109,
		v1401 = 110,
		v141 = 111,
		v14_01 = 112,
		Version1401 = 113,
		vt1401 = 114,
		eVersion1402 = 115,
		MailDat1402 = 116,
		MailDat_14_2 = 117,
		MD1402ID = 118,
		MD14_02__July_2017_ = 119,
		MD14_2 = 120,
		MDVersion142 = 121,
		V1402 = 122,
		v1402 = 123,
		v142 = 124,
		v14_02 = 125,
		Version1402 = 126,
		_15_0_0 = 127,
		MDV15 = 128,
		Ver8_1_8_15 = 129,
		eMailDat1501 = 130,
		MailDat_15_1 = 131,
		MD1501ID = 132,
		MD15_01__July_2018_ = 133,
		MD15_1 = 134,
		MDVersion151 = 135,
		V1501 = 136,
		v1501 = 137,
		v151 = 138,
		v15_01 = 139,
		Version1501 = 140,
		vt1501 = 141,
		eMailDat1502 = 142,
		MD15_02__March_2020_ = 143,
		eMailDat1503 = 144,
		_16_0_0 = 145,
		Version16 = 146,
		eMailDat1601 = 147,
		MailDat1601 = 148,
		Quatatia_MDFVersion_v16_1 = 149,
		V1601 = 150,
		Version1601 = 151,
		vt1601 = 152,
		MailDat1602 = 153,
		_170 = 154,
		_17_0_0 = 155,
		MDV_17_0 = 156,
		Version17 = 157,
		eMailDat1701 = 158,
		ID1701 = 159,
		MailDat_17_1 = 160,
		MDVersion171 = 161,
		V1701 = 162,
		v1701 = 163,
		v171 = 164,
		v17_01 = 165,
		Version1701 = 166,
		eMailDat1702 = 167,
		ID1702 = 168,
		MailDat_17_2 = 169,
		MailDatVersion1702 = 170,
		MDVersion172 = 171,
		V1702 = 172,
		v1702 = 173,
		v172 = 174,
		v17_02 = 175,
		v173 = 176,
		_18_0_0 = 177,
		MDV_18_0 = 178,
		V18 = 179,
		v180 = 180,
		Version18 = 181,
		ID1801 = 182,
		MailDat1801 = 183,
		MailDat_18_1 = 184,
		MD18_01__July_2021__Final__ = 185,
		MD18_1 = 186,
		MD_1801 = 187,
		MDV_18_1 = 188,
		MDVersion1801 = 189,
		MDVersion181 = 190,
		Quatatia_MDFVersion_v18_1 = 191,
		V1801 = 192,
		v1801 = 193,
		v181 = 194,
		v18_01 = 195,
		Version1801 = 196,
		MD18_02__January_2022__Notice_of_Service_Standard_Change_ = 197,
		v182 = 198,
		Ver18_2_201801 = 199,
		_19_0_0 = 200,
		MDV_19_0 = 201,
		Version19 = 202,
		ID_19_1 = 203,
		MailDat1901 = 204,
		MailDat_19_1 = 205,
		MD_1901 = 206,
		MDVersion1901 = 207,
		MDVersion191 = 208,
		V1901 = 209,
		v1901 = 210,
		v191 = 211,
		v19_01 = 212,
		v19_1_1 = 213,
		Version1901 = 214,
		MailDat1902 = 215,
		V1902 = 216,
		v192 = 217,
		v19_2_1R1 = 218,
		_20_0_0 = 219,
		MDV_20_0 = 220,
		Version20 = 221,
		MailDat2001 = 222,
		V2001 = 223,
		v2001 = 224,
		v201 = 225,
		v20_01 = 226,
		MDV_21_0 = 227,
		Version21 = 228,
		MailDat_21_1 = 229,
		MD21_1 = 230,
		MDV_21_1 = 231,
		MDVersion211 = 232,
		Quatatia_MDFVersion_v21_1 = 233,
		V2101 = 234,
		v2101 = 235,
		Ver21_1 = 236,
		Version2101 = 237,
		v21_02 = 238,
		_21_3_1 = 239,
		_22_0_0 = 240,
		Version22 = 241,
		ID2201 = 242,
		ID_22_1 = 243,
		MailDat2201 = 244,
		MailDat_22_1 = 245,
		MailDatVersion22_1 = 246,
		MD2201 = 247,
		MDVersion221 = 248,
		V2201 = 249,
		v2201 = 250,
		v22_1_0_2 = 251,
		Ver22_1_201801 = 252,
		Version22_1Rev0_1 = 253,
		_23_0_0 = 254,
		Version23 = 256,
		eVersion2301 = 257,
		MailDat2301 = 258,
		MailDat_23_1 = 259,
		MailDatVersion23_1 = 260,
		MDVersion231 = 261,
		V2301 = 262,
		v2301 = 263,
		v23_01 = 264,
		v2302 = 265,
		v2303 = 266,
		_24_0_0 = 267,
		Version24 = 268,
		MailDatVersion24_1 = 269,
		v2401 = 270,
		Version24_1Rev0_1 = 271,
		v2402 = 272,
		v2403 = 273,
		v2404 = 274,
		_25_0_0 = 275,
		Ver8_1_7_25 = 276,
		Version25 = 277,
		MailDat2501 = 278,
		V2501 = 279,
		v2501 = 280,
		v2502 = 281,
		v2503 = 282,
		_26_0_0 = 283,
		Version26 = 284,
		Quatatia_MDFVersion_v26_1 = 285,
		Quatatia_MDFVersion_v26_1_1 = 286,
		v2601 = 287,
		Version26_1Rev0_1 = 288,
		_27_0_0 = 289,
		Version27 = 290,
		v2701 = 291,
		Ver27_1_202001 = 292,
		v30_2022_1_0_2 = 293,
		ID1899 = 294,
		ID2799 = 295,
		Mail_1_1_0_2 = 296,
		Mail_1_2_0_1 = 297,
		Mail_1_2_0_2 = 298,
		Mail_1_3_0_1 = 299,
		Mail_1_4_0_1 = 300,
		Mail_1_4_0_2 = 301,
		Mail_1_5_0_1 = 302,
		Mail_1_7_0_1 = 303,
		Mail_1_7_0_2 = 304,
		Mail_1_7_0_3 = 305,
		Mail_1_7_0_4 = 306,
		Mail_2_1_0_1 = 307,
		Mail_2_2_0_1 = 308,
		Mail_2_3_0_1 = 309,
		MailDat1311 = 310,
		MailDatVersionID_3_1 = 311,
		Undetermined = 312,
		Unknown = 313,
		USPS2023_V2 = 314,
		USPS2023_V3 = 315,
		USPS2024_V1 = 316,
		USPS2024_V2 = 317,
		USPS2024_V3 = 318,
		USPS2025_V1 = 319,
		USPS2025_V2 = 320,
		v0018 = 321,
		v0019 = 322,
		v0020 = 323,
		v0199 = 324,
		v2_2_1 = 325,
		v2_2_2 = 326,
		Ver8_1_6 = 327,
		AllVersions = 328,
		eCurrent = 329,
		Future = 330,
		highestVersion = 331,
		MailDat18R1andLater = 332,
		MailDat19R1andLater = 333,
		MailDat_Latest = 334,
		MailDatVersion9999 = 335,
		MD_MAX = 336,
		MDAll = 337,
		MDLatest = 338,
		MDLatestVersionID = 339,
		MDVersionMax = 340,
		MDVMax = 341,
		NotImplementedYet = 342,
		vMax = 343,
		vNone = 344,
		vtALL = 345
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
		QAL = 14,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		ConfirmationPDF = 15,
		FStatementPDF = 16,
		FStatementXML = 17,
		PDF = 18,
		PDFAstmt = 19,
		PDFConf = 20,
		PDFReg = 21,
		RegisterPDF = 22,
		UStatementPDF = 23,
		XML = 24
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
		QAL = 19,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		PDFConfirmation = 20,
		PDFPackage = 21,
		PDFRegister = 22,
		PDFStatement = 23,
		UStatementPDF = 24,
		UStatementXML = 25,
		XML = 26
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
		CQTBARCODEDISCOUNTORSURCHARGEINDICATOR = 7,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		DDU = 8,
		DELIVERY_UNIT = 9,
		NOT_APPLICABLE = 10,
		PRIORITY150 = 11,
		PRIORITY250 = 12,
		SCHEME80 = 13,
		SECTIONAL40 = 14,
		BQ1 = 15,
		BQ2 = 16,
		BQ3 = 17,
		BQ4 = 18,
		BQ5 = 19,
		BQ6 = 20,
		BQ7 = 21,
		NA = 22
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
		BMP = 3,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		FOURTH_CLASS = 4,
		NOT_APPLICABLE = 5,
		PRIORITY = 6,
		STANDARD_MARKETING = 7,
		BPM = 8,
		FirstClass = 9,
		FlatsAndParcels = 10,
		NA = 11
	}	// WBIMDMailClassForRateCategory

	/// <summary>Specifies the payment method type.</summary>
	public enum WBIMDPaymentMethodType
	{
		NONE = 0,
		METER = 1,
		PERMIT = 2,
		MANIFEST = 3,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		METERED_MAIL = 4,
		PermitImprint = 5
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
		PRESORT = 2,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes. Both EII and WBIMD
		/// enums carry all of them, with the same values, to stay in step.
		/// </summary>
		BUNDLE = 3,
		CONTAINER = 4,
		INDIVIDUAL = 5,
		Mixed = 6,
		Same = 7,
		Single = 8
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
		ClarionProducts = 19,
		/// <summary>
		/// Names the callers in other parts use. Each has its own value, so ToString() gives
		/// back the caller's own spelling and no existing name changes.
		/// </summary>
		None = 20,
		UploadStatisticsData = 21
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
