using System;
using System.Collections.Generic;

using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore.Writers;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// One compliance rule of a Mail.dat field at the job's compliance level, as the validator uses
    /// it; the RefFld values are filled per row from the related records the rule depends on.
    /// </summary>
    public class ComplianceValidationData : MailDatValidationInfo
    {
        public ComplianceValidationData(int mdComplianceFieldID, string ideAllianceFieldCode, string fieldName, int mdComplianceDataType,
            int mdComplianceCodeInt, int requiredOption, int errorMask, int warningMask, int decimalDigits, int mdVersionIDMin, int mdVersionIDMax)
        {
            MDComplianceFieldID = mdComplianceFieldID;
            IDEAllianceFieldCode = ideAllianceFieldCode;
            FieldName = fieldName;
            MDComplianceDataType = mdComplianceDataType;
            MDComplianceCodeInt = mdComplianceCodeInt;
            RequiredOption = requiredOption;
            ErrorMask = errorMask;
            WarningMask = warningMask;
            DecimalDigits = decimalDigits;
            MDVersionIDMin = mdVersionIDMin;
            MDVersionIDMax = mdVersionIDMax;
        }

        public string RefFld1 { get; set; }
        public string RefFld2 { get; set; }
        public string RefFld3 { get; set; }
        public string RefFld4 { get; set; }
        public string RefFld5 { get; set; }
        public string RefFldName1 { get; set; }
        public string RefFldName2 { get; set; }
        public string RefFldName3 { get; set; }
        public string RefFldName4 { get; set; }
        public string RefFldName5 { get; set; }

        public string LookupResult1 { get; set; }
        public bool? IsCoMail { get; set; }

        /// <summary>
        /// True when the rule applies to the version: min &lt;= version &lt;= max.
        /// </summary>
        public bool ItemBelongsToMDVersionIDType(int mdVersionID)
        {
            return mdVersionID >= MDVersionIDMin && mdVersionID <= MDVersionIDMax;
        }

        public override string ToString()
        {
            return IDEAllianceFieldCode + " " + FieldName;
        }

        /// <summary>
        /// Clears the values read for one row (related fields and lookup), before the next row.
        /// </summary>
        public void ClearFieldData()
        {
            RefFld1 = RefFld2 = RefFld3 = RefFld4 = RefFld5 = string.Empty;
            LookupResult1 = string.Empty;
            IsCoMail = null;
        }

        /// <summary>
        /// Upper-cases the related field values read for the row, so they compare without case.
        /// </summary>
        public void MakeFieldDataUpperCase()
        {
            RefFld1 = RefFld1?.ToUpper();
            RefFld2 = RefFld2?.ToUpper();
            RefFld3 = RefFld3?.ToUpper();
            RefFld4 = RefFld4?.ToUpper();
            RefFld5 = RefFld5?.ToUpper();
            LookupResult1 = LookupResult1?.ToUpper();
        }
    }

    /// <summary>
    /// What a split writes: the split process, the split IDs (one output file set each), naming,
    /// and the record counts per split for the split's header.
    /// </summary>
    public class SplitData
    {
        public SplitData(SplitProcesses splitProcess, List<string> splitList, List<MDSplitterOptions.CustomNamingConvention> customNamingConventions)
        {
            SplitProcess = splitProcess;
            SplitList = splitList ?? new List<string>();
            CustomNamingConventions = customNamingConventions ?? new List<MDSplitterOptions.CustomNamingConvention>();
            ListOfPalletContainerCompositeIDs = new List<CsmContainerIdDisplayIdPair>();
            CustomTrayLevelCode = string.Empty;
            UserOptions = string.Empty;
            SplitTotals = new Dictionary<string, SplitTotal>(StringComparer.OrdinalIgnoreCase);
        }

        public SplitData(SplitProcesses splitProcess, List<string> splitList, List<MDSplitterOptions.CustomNamingConvention> customNamingConventions, string customTrayLevelCode)
            : this(splitProcess, splitList, customNamingConventions)
        {
            CustomTrayLevelCode = customTrayLevelCode ?? string.Empty;
        }

        /// <summary>
        /// Split by pallet: the split IDs are the pallet container IDs.
        /// </summary>
        public SplitData(SplitProcesses splitProcess, List<MDSplitterOptions.CustomNamingConvention> customNamingConventions, List<CsmContainerIdDisplayIdPair> palletContainerCompositeIDs)
            : this(splitProcess, new List<string>(), customNamingConventions)
        {
            ListOfPalletContainerCompositeIDs = palletContainerCompositeIDs ?? new List<CsmContainerIdDisplayIdPair>();
            foreach (CsmContainerIdDisplayIdPair pair in ListOfPalletContainerCompositeIDs)
                SplitList.Add(pair.ContainerId);
        }

        public SplitProcesses SplitProcess { get; set; }
        public List<string> SplitList { get; set; }
        public List<MDSplitterOptions.CustomNamingConvention> CustomNamingConventions { get; set; }
        public List<CsmContainerIdDisplayIdPair> ListOfPalletContainerCompositeIDs { get; set; }
        public string CustomTrayLevelCode { get; set; }
        public string UserOptions { get; set; }
        public Dictionary<string, SplitTotal> SplitTotals { get; private set; }

        /// <summary>
        /// Records the number of records of a file written for a split.
        /// </summary>
        public void SetSplitTotalRecordCount(string splitID, long total, MDFiles tableType)
        {
            lock (SplitTotals)
            {
                SplitTotal splitTotal;
                if (!SplitTotals.TryGetValue(splitID, out splitTotal))
                {
                    splitTotal = new SplitTotal();
                    SplitTotals.Add(splitID, splitTotal);
                }
                splitTotal.SetRecordCountTotal(total, tableType);
            }
        }

        /// <summary>
        /// Record counts per Mail.dat file of one output file set, as the header reports them.
        /// </summary>
        public class SplitTotal
        {
            public long ComponentCharacteristicRecordCount { get; set; }
            public long ComponentRecordCount { get; set; }
            public long ContQuantityRecCount { get; set; }
            public long ContSummaryRecCount { get; set; }
            public long ExtraPieceDetailRecordCount { get; set; }
            public long IJCRelationRecCount { get; set; }
            public long InfoAccessRecordCount { get; set; }
            public long IntContLabelRecCount { get; set; }
            public long IntelligentMailRangeRecordCount { get; set; }
            public long MPUCRelationRecCount { get; set; }
            public long MailPieceUnitRecCount { get; set; }
            public long MailerPostageRecCount { get; set; }
            public long ManifestIndividualRecCount { get; set; }
            public long ManifestSummaryRecCount { get; set; }
            public long OriginalContainerIdentificationRecordCount { get; set; }
            public long PackQuantityRecCount { get; set; }
            public long PackageLabelRecCount { get; set; }
            public long PieceBarcodeRecCount { get; set; }
            public long PieceDetailRecCount { get; set; }
            public long PostageAdjRecCount { get; set; }
            public long PostageStatementRecordCount { get; set; }
            public long RMBRecordCount { get; set; }
            public long RMRRecordCount { get; set; }
            public long RMSRecordCount { get; set; }
            public long SeedNameRecordCount { get; set; }
            public long SegmentRecordCount { get; set; }
            public long SpecialFeeBarcodeRecordCount { get; set; }
            public long SpecialFeeRecordCount { get; set; }
            public long UPARecordCount { get; set; }
            public long WalkSequenceRecCount { get; set; }

            /// <summary>
            /// Stores the count of the file type; types the header has no count for are ignored.
            /// </summary>
            public void SetRecordCountTotal(long total, MDFiles tableType)
            {
                switch (tableType)
                {
                    case MDFiles.SEG: SegmentRecordCount = total; break;
                    case MDFiles.MPA: MailerPostageRecCount = total; break;
                    case MDFiles.MPU: MailPieceUnitRecCount = total; break;
                    case MDFiles.MCR: MPUCRelationRecCount = total; break;
                    case MDFiles.CPT: ComponentRecordCount = total; break;
                    case MDFiles.CCR: ComponentCharacteristicRecordCount = total; break;
                    case MDFiles.CSM: ContSummaryRecCount = total; break;
                    case MDFiles.ICL: IntContLabelRecCount = total; break;
                    case MDFiles.CQT: ContQuantityRecCount = total; break;
                    case MDFiles.PQT: PackQuantityRecCount = total; break;
                    case MDFiles.WSR: WalkSequenceRecCount = total; break;
                    case MDFiles.SNR: SeedNameRecordCount = total; break;
                    case MDFiles.PLR: PackageLabelRecCount = total; break;
                    case MDFiles.ICR: IJCRelationRecCount = total; break;
                    case MDFiles.PDR: PieceDetailRecCount = total; break;
                    case MDFiles.PBC: PieceBarcodeRecCount = total; break;
                    case MDFiles.SFR: SpecialFeeRecordCount = total; break;
                    case MDFiles.SFB: SpecialFeeBarcodeRecordCount = total; break;
                    case MDFiles.MIR: ManifestIndividualRecCount = total; break;
                    case MDFiles.MSR: ManifestSummaryRecCount = total; break;
                    case MDFiles.PAR: PostageAdjRecCount = total; break;
                    case MDFiles.OCI: OriginalContainerIdentificationRecordCount = total; break;
                    case MDFiles.IMR: IntelligentMailRangeRecordCount = total; break;
                    case MDFiles.UPA: UPARecordCount = total; break;
                    case MDFiles.EPD: ExtraPieceDetailRecordCount = total; break;
                    case MDFiles.RMR: RMRRecordCount = total; break;
                    case MDFiles.RMB: RMBRecordCount = total; break;
                    case MDFiles.RMS: RMSRecordCount = total; break;
                    case MDFiles.PSR: PostageStatementRecordCount = total; break;
                }
            }
        }
    }

    /// <summary>
    /// Context of a worker writing one Mail.dat file into a table through an IDataWriter.
    /// </summary>
    public class ThreadContextWriteTable : MDWorkerThreadContextBase
    {
        private string _TableName;

        public ThreadContextWriteTable(MDMessageLogger msgLogger) : base(msgLogger)
        {
        }

        public IDataWriter DataWriter { get; set; }
        public string MailDatJobID { get; set; }
        public MDImportTableActions TableAction { get; set; }

        /// <summary>
        /// The table written to; when not set, the Mail.dat file type's name.
        /// </summary>
        public override string TableName
        {
            get { return string.IsNullOrEmpty(_TableName) ? base.TableName : _TableName; }
            set { _TableName = value; }
        }
    }

    /// <summary>
    /// Values the Mail.dat changer writes into the tables of a job (CCR, CPT, MPU, SEG) and the
    /// files it generates; empty or "None" values leave the data as it is.
    /// </summary>
    public class MailDatChangerProperties
    {
        public string JobID { get; set; }
        public string MailDatVersion { get; set; }
        public string CCRCharacteristic { get; set; }
        public string CCRCharacteristicType { get; set; }
        public string MailOwnerCRID { get; set; }
        public string MailOwnerMID { get; set; }
        public string eDocSenderCRID { get; set; }
        public bool ApplyMobileBarcodePromotion { get; set; }
        public bool GenerateIMRFileFromPDRData { get; set; }
        public bool GeneratePBCFileFromPDRData { get; set; }

        private static bool IsSet(string value)
        {
            return !string.IsNullOrEmpty(value) && value != "None";
        }

        /// <summary>
        /// True when any value asks for a change of the job's data.
        /// </summary>
        public bool ChangesExistAnyFile()
        {
            return IsSet(JobID) || IsSet(CCRCharacteristic) || IsSet(CCRCharacteristicType) || IsSet(MailOwnerCRID) || IsSet(MailOwnerMID)
                || IsSet(eDocSenderCRID) || ApplyMobileBarcodePromotion || GenerateIMRFileFromPDRData || GeneratePBCFileFromPDRData;
        }

        /// <summary>
        /// True when a value asks for a change of the given file: a new Job ID changes every file;
        /// the CCR characteristic the CCR; the mail owner and the mobile barcode promotion the CPT
        /// (the promotion also the MPU); the eDoc sender CRID the header and the segments;
        /// generating IMR/PBC records reads the PDR and writes the IMR/PBC.
        /// </summary>
        public bool ChangesExistThisFile(MDFiles mdFile)
        {
            if (IsSet(JobID))
                return true;
            switch (mdFile)
            {
                case MDFiles.CCR:
                    return IsSet(CCRCharacteristic) || IsSet(CCRCharacteristicType);
                case MDFiles.CPT:
                    return IsSet(MailOwnerCRID) || IsSet(MailOwnerMID) || ApplyMobileBarcodePromotion;
                case MDFiles.MPU:
                    return ApplyMobileBarcodePromotion;
                case MDFiles.HDR:
                case MDFiles.SEG:
                    return IsSet(eDocSenderCRID);
                case MDFiles.PDR:
                    return GenerateIMRFileFromPDRData || GeneratePBCFileFromPDRData;
                case MDFiles.IMR:
                    return GenerateIMRFileFromPDRData;
                case MDFiles.PBC:
                    return GeneratePBCFileFromPDRData;
                default:
                    return false;
            }
        }
    }
}
