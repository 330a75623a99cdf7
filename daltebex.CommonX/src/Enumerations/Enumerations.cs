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
		GetFullAssemblyData = 3,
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
		tsr = 297,
		CDS = 298,
		CPS = 299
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
		/// Other spellings of the same versions, as the callers in other parts write them. Each one takes
		/// the value of the version its callers compare it as, so range checks and conversions see the
		/// real version IDs 12 to 27. Most name the Mail.dat version they stand for (v1801 = 18-1); the
		/// numeric spellings (Version19, v0018, V18, _19_0_0, MailDat1901, ...) carry the version ID
		/// itself, and the rest take the version their callers' conversion steps lead to. Since many
		/// names share a value, ToString or a switch on a version may give any of them; no caller
		/// builds a name from these values (file and table names come from GetMailDatVersion).
		/// </summary>
		// no version read
		Undetermined = None,
		Unknown = None,
		// 09-1 (first supported)
		eFirst = MinSupported,
		MailDat_09_1 = _2009_1,
		MD0901 = _2009_1,
		MD0901ID = _2009_1,
		v0901 = _2009_1,
		vt0901 = _2009_1,
		v10_01 = _2009_1,
		MailDat1101 = _2009_1,
		eMailDat1102 = _2009_1,
		_120 = _2009_1,
		_12_0_0 = _2009_1,
		MailDat1201 = _2009_1,
		Version1201 = _2009_1,
		v131 = _2009_1,
		// 11-1
		MailDat_11_1 = _2011_1,
		MD11_1 = _2011_1,
		MDVersion111 = _2011_1,
		v1101 = _2011_1,
		Version1101 = _2011_1,
		eMailDat1103 = _2011_1,
		_12_2_0 = _2011_1,
		STANDARDV13 = _2011_1,
		MailDat1301 = _2011_1,
		Version1301 = _2011_1,
		MD13_02__August_2015_ = _2011_1,
		v132 = _2011_1,
		MailDat1311 = _2011_1,
		// 11-2
		eVersion1102 = _2011_2,
		MailDat_11_2 = _2011_2,
		MD11_2 = _2011_2,
		MDVersion112 = _2011_2,
		V1102 = _2011_2,
		v1102 = _2011_2,
		v11_02 = _2011_2,
		Version1102 = _2011_2,
		_13_1_0 = _2011_2,
		MD13_03__November_2015_ = _2011_2,
		v133 = _2011_2,
		STANDARDV14 = _2011_2,
		MailDat1401 = _2011_2,
		Mail_1_1_0_2 = _2011_2,
		// 12-1
		Quatatia_MDFVersion_v11_2d13 = _2012_1,
		Version1103 = _2012_1,
		v1200 = _2012_1,
		eMailDat1201 = _2012_1,
		eVersion1201 = _2012_1,
		MailDat_12_1 = _2012_1,
		MD12_1 = _2012_1,
		MDVersion121 = _2012_1,
		V1201 = _2012_1,
		v1201 = _2012_1,
		v12_01 = _2012_1,
		MD13_03__January_2016_New_Address_Style_ = _2012_1,
		v141 = _2012_1,
		MailDat1402 = _2012_1,
		_15_0_0 = _2012_1,
		MDV15 = _2012_1,
		Mail_1_2_0_1 = _2012_1,
		USPS2023_V2 = _2012_1,
		// 12-2
		eMailDat1202 = _2012_2,
		MailDat_12_2 = _2012_2,
		MD12_2 = _2012_2,
		MDVersion122 = _2012_2,
		mVer_12_2 = _2012_2,
		V1202 = _2012_2,
		v1202 = _2012_2,
		v12_02 = _2012_2,
		MD13_03__January_2016_Extraordinary_Measures_ = _2012_2,
		v142 = _2012_2,
		_16_0_0 = _2012_2,
		Version16 = _2012_2,
		MailDat1601 = _2012_2,
		V1601 = _2012_2,
		Version1601 = _2012_2,
		Mail_1_2_0_2 = _2012_2,
		USPS2023_V3 = _2012_2,
		// 13-1
		eMailDat1301 = _2013_1,
		MailDat_13_1 = _2013_1,
		MD1301 = _2013_1,
		MD1301ID = _2013_1,
		MD13_1 = _2013_1,
		MDVersion131 = _2013_1,
		V1301 = _2013_1,
		v1301 = _2013_1,
		Ver13_1_201701 = _2013_1,
		v1302 = _2013_1,
		v13_02 = _2013_1,
		v151 = _2013_1,
		MailDat1602 = _2013_1,
		_170 = _2013_1,
		_17_0_0 = _2013_1,
		MDV_17_0 = _2013_1,
		Version17 = _2013_1,
		Version1701 = _2013_1,
		Mail_1_3_0_1 = _2013_1,
		USPS2024_V1 = _2013_1,
		// 14-1
		v1301_1 = _2014_1,
		eMailDat1302 = _2014_1,
		MailDat_14_1 = _2014_1,
		MD1401ID = _2014_1,
		MD14_01__January_2017_ = _2014_1,
		MD14_1 = _2014_1,
		MDVersion141 = _2014_1,
		V1401 = _2014_1,
		v1401 = _2014_1,
		v14_01 = _2014_1,
		Version1401 = _2014_1,
		vt1401 = _2014_1,
		v171 = _2014_1,
		_18_0_0 = _2014_1,
		MDV_18_0 = _2014_1,
		V18 = _2014_1,
		Version18 = _2014_1,
		MailDat1801 = _2014_1,
		Version1801 = _2014_1,
		Mail_1_4_0_1 = _2014_1,
		USPS2024_V2 = _2014_1,
		v0018 = _2014_1,
		// 14-2
		eMailDat1303 = _2014_2,
		eVersion1402 = _2014_2,
		MailDat_14_2 = _2014_2,
		MD1402ID = _2014_2,
		MD14_02__July_2017_ = _2014_2,
		MD14_2 = _2014_2,
		MDVersion142 = _2014_2,
		V1402 = _2014_2,
		v1402 = _2014_2,
		v14_02 = _2014_2,
		Version1402 = _2014_2,
		v172 = _2014_2,
		_19_0_0 = _2014_2,
		MDV_19_0 = _2014_2,
		Version19 = _2014_2,
		MailDat1901 = _2014_2,
		Version1901 = _2014_2,
		MailDat1902 = _2014_2,
		V1902 = _2014_2,
		Ver18_2_201801 = _2014_2,
		Mail_1_4_0_2 = _2014_2,
		USPS2024_V3 = _2014_2,
		v0019 = _2014_2,
		// 15-1
		eMailDat1401 = _2015_1,
		MailDat_15_1 = _2015_1,
		MD1501ID = _2015_1,
		MD15_01__July_2018_ = _2015_1,
		MD15_1 = _2015_1,
		MDVersion151 = _2015_1,
		V1501 = _2015_1,
		v1501 = _2015_1,
		v15_01 = _2015_1,
		Version1501 = _2015_1,
		vt1501 = _2015_1,
		v173 = _2015_1,
		_20_0_0 = _2015_1,
		MDV_20_0 = _2015_1,
		Version20 = _2015_1,
		MailDat2001 = _2015_1,
		V2001 = _2015_1,
		Mail_1_5_0_1 = _2015_1,
		USPS2025_V1 = _2015_1,
		v0020 = _2015_1,
		// 17-1
		eMailDat1501 = _2017_1,
		MD15_02__March_2020_ = _2017_1,
		Quatatia_MDFVersion_v16_1 = _2017_1,
		vt1601 = _2017_1,
		ID1701 = _2017_1,
		MailDat_17_1 = _2017_1,
		MDVersion171 = _2017_1,
		V1701 = _2017_1,
		v1701 = _2017_1,
		v17_01 = _2017_1,
		MDV_21_0 = _2017_1,
		Version21 = _2017_1,
		_21_3_1 = _2017_1,
		Mail_1_7_0_1 = _2017_1,
		USPS2025_V2 = _2017_1,
		// 17-2
		eMailDat1502 = _2017_2,
		ID1702 = _2017_2,
		MailDat_17_2 = _2017_2,
		MailDatVersion1702 = _2017_2,
		MDVersion172 = _2017_2,
		V1702 = _2017_2,
		v1702 = _2017_2,
		v17_02 = _2017_2,
		v180 = _2017_2,
		_22_0_0 = _2017_2,
		Version22 = _2017_2,
		MailDat2201 = _2017_2,
		Mail_1_7_0_2 = _2017_2,
		// 18-1
		eMailDat1503 = _2018_1,
		ID1801 = _2018_1,
		MailDat_18_1 = _2018_1,
		MD18_01__July_2021__Final__ = _2018_1,
		MD18_1 = _2018_1,
		MD_1801 = _2018_1,
		MDV_18_1 = _2018_1,
		MDVersion1801 = _2018_1,
		MDVersion181 = _2018_1,
		Quatatia_MDFVersion_v18_1 = _2018_1,
		V1801 = _2018_1,
		v1801 = _2018_1,
		v181 = _2018_1,
		v18_01 = _2018_1,
		_23_0_0 = _2018_1,
		Version23 = _2018_1,
		MailDat2301 = _2018_1,
		MailDat18R1andLater = _2018_1,
		// 19-1
		eMailDat1601 = _2019_1,
		v182 = _2019_1,
		ID_19_1 = _2019_1,
		MailDat_19_1 = _2019_1,
		MD_1901 = _2019_1,
		MDVersion1901 = _2019_1,
		MDVersion191 = _2019_1,
		V1901 = _2019_1,
		v1901 = _2019_1,
		v19_01 = _2019_1,
		v19_1_1 = _2019_1,
		_24_0_0 = _2019_1,
		Version24 = _2019_1,
		MailDat19R1andLater = _2019_1,
		// 21-1
		MailDatVersion22_1 = _2021_1,
		eMailDat1701 = _2021_1,
		MD18_02__January_2022__Notice_of_Service_Standard_Change_ = _2021_1,
		v191 = _2021_1,
		v19_2_1R1 = _2021_1,
		v20_01 = _2021_1,
		MailDat_21_1 = _2021_1,
		MD21_1 = _2021_1,
		MDV_21_1 = _2021_1,
		MDVersion211 = _2021_1,
		Quatatia_MDFVersion_v21_1 = _2021_1,
		V2101 = _2021_1,
		v2101 = _2021_1,
		Ver21_1 = _2021_1,
		Version2101 = _2021_1,
		_25_0_0 = _2021_1,
		Version25 = _2021_1,
		MailDat2501 = _2021_1,
		V2501 = _2021_1,
		ID1899 = _2021_1,
		Mail_2_1_0_1 = _2021_1,
		// 22-1
		MailDatVersion23_1 = _2022_1,
		eMailDat1702 = _2022_1,
		v192 = _2022_1,
		v21_02 = _2022_1,
		ID2201 = _2022_1,
		ID_22_1 = _2022_1,
		MailDat_22_1 = _2022_1,
		MD2201 = _2022_1,
		MDVersion221 = _2022_1,
		V2201 = _2022_1,
		v2201 = _2022_1,
		v22_1_0_2 = _2022_1,
		Ver22_1_201801 = _2022_1,
		Version22_1Rev0_1 = _2022_1,
		_26_0_0 = _2022_1,
		Version26 = _2022_1,
		v30_2022_1_0_2 = _2022_1,
		Mail_2_2_0_1 = _2022_1,
		v2_2_1 = _2022_1,
		// 23-1
		MailDatVersion24_1 = _2023_1,
		v201 = _2023_1,
		eVersion2301 = _2023_1,
		MailDat_23_1 = _2023_1,
		MDVersion231 = _2023_1,
		V2301 = _2023_1,
		v2301 = _2023_1,
		v23_01 = _2023_1,
		_27_0_0 = _2023_1,
		Version27 = _2023_1,
		Mail_2_3_0_1 = _2023_1,
		v2_2_2 = _2023_1,
		// open upper end of a range (all later versions)
		ID2799 = NoEndVersion,
		v0199 = NoEndVersion,
		AllVersions = NoEndVersion,
		eCurrent = NoEndVersion,
		Future = NoEndVersion,
		highestVersion = NoEndVersion,
		MailDat_Latest = NoEndVersion,
		MailDatVersion9999 = NoEndVersion,
		MD_MAX = NoEndVersion,
		MDAll = NoEndVersion,
		MDLatest = NoEndVersion,
		MDLatestVersionID = NoEndVersion,
		MDVersionMax = NoEndVersion,
		MDVMax = NoEndVersion,
		NotImplementedYet = NoEndVersion,
		vMax = NoEndVersion,
		vNone = NoEndVersion,
		vtALL = NoEndVersion,
		/// <summary>
		/// Names of versions that are not in the list above (10-1, 17-3, 20-1, 23-2 and later, ...) or
		/// that no caller ties to one. They are only compared for equality, or mark versions no file
		/// reads yet, so each keeps a value of its own above MaxSupported; 255 (NoEndVersion) is skipped.
		/// </summary>
		v1001 = 28,
		v2001 = 29,
		v2302 = 30,
		v2303 = 31,
		v2401 = 33,
		Version24_1Rev0_1 = 34,
		v2402 = 35,
		v2403 = 36,
		v2404 = 37,
		v2501 = 38,
		v2502 = 39,
		v2503 = 40,
		Quatatia_MDFVersion_v26_1 = 41,
		Quatatia_MDFVersion_v26_1_1 = 42,
		v2601 = 43,
		Version26_1Rev0_1 = 44,
		v2701 = 45,
		Ver27_1_202001 = 46,
		Mail_1_7_0_3 = 47,
		Mail_1_7_0_4 = 48,
		Ver8_1_6 = 49,
		Ver8_1_7_25 = 50,
		Ver8_1_8_15 = 51,
		MailDatVersionID_3_1 = 52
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
