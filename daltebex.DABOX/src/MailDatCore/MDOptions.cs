using System.Collections.Generic;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Options every Mail.dat manager process takes (import, export, merge, split, convert,
    /// validate): the input and output places, the file set, the Mail.dat version and compliance
    /// level wanted, and what to do with the work database.
    /// </summary>
    public class MDOptionsBase
    {
        public MDOptionsBase()
        {
            InputFilesPath = string.Empty;
            InputFileName = string.Empty;
            InputFileFullNamesList = new List<string>();
            OutputFilesPath = string.Empty;
            WorkPathRoot = string.Empty;
            MDSetCommonName = string.Empty;
            MDVersionOutputFiles = string.Empty;
            JobIDOutputData = string.Empty;
            JobNameOutputData = string.Empty;
            JobNumberOutputData = string.Empty;
            OutputFlatFilesBaseName = string.Empty;
            OutputZipFileBaseName = string.Empty;
            CSAgreementID = string.Empty;
        }

        public string InputFilesPath { get; set; }
        public string InputFileName { get; set; }
        public List<string> InputFileFullNamesList { get; set; }
        public string OutputFilesPath { get; set; }
        public string WorkPathRoot { get; set; }
        public string MDSetCommonName { get; set; }
        /// <summary>
        /// Mail.dat version of the output files ("23-1"); empty keeps the input's version.
        /// </summary>
        public string MDVersionOutputFiles { get; set; }
        public string JobIDOutputData { get; set; }
        public string JobNameOutputData { get; set; }
        public string JobNumberOutputData { get; set; }
        public string OutputFlatFilesBaseName { get; set; }
        public string OutputZipFileBaseName { get; set; }
        public string CSAgreementID { get; set; }
        /// <summary>
        /// MDImportComplianceLevels value the data is validated at.
        /// </summary>
        public int MDComplianceLevel { get; set; }

        public bool ValidateInputFiles { get; set; }
        public bool ValidateOutputFiles { get; set; }
        public bool ValidationErrorsAreFatal { get; set; }
        public bool ValidateParentChildPieceCounts { get; set; }
        public bool KeepInputFiles { get; set; }
        public bool KeepTempTables { get; set; }
        public bool KeepIMPieceBarcodeProcessStatus { get; set; }
        public bool UseAuditing { get; set; }
        public bool GenerateIMRFromPDR { get; set; }
        public bool GeneratePBCFromPDR { get; set; }
        public bool OnFailureDropDB { get; set; }
        public bool OnCompletionDropDB { get; set; }
        public bool OnCompletionShrinkDB { get; set; }
        public bool OnCompletionBackupTruncateLog { get; set; }

        public string ProcessName { get; set; }
        public bool AutoCorrectFieldData { get; set; }
        public bool KeepPDRwhenGeneratePBCorIMRfromPDRdata { get; set; }
        public int NumDaysToKeepLoggedMessageData { get; set; }
        public bool UpdateRedirectedPostalFacilities { get; set; }
        /// <summary>
        /// Mother pallets to delete, as flags; set from MotherPalletsToDeleteProps when given.
        /// </summary>
        public DeleteMotherPalletTypes MotherPalletsToDeleteTypes { get; set; }
        public DeleteMotherPalletsProperties MotherPalletsToDeleteProps { get; set; }
        /// <summary>
        /// A test-case run stamps the output header with a fixed software name and version.
        /// </summary>
        public bool ProcessingTestCase { get; set; }
        public bool Enable5x4PPP { get; set; }
        public bool Enable5x4PPP_DND { get; set; }
        public bool Enable5x4PPP_GEODIST { get; set; }
        public bool MDCombinedComponents { get; set; }
        /// <summary>
        /// Which IMb database the post-split output reads serial numbers from.
        /// </summary>
        public int ImbDatabaseEnum { get; set; }
    }

    /// <summary>
    /// The mother pallet kinds a user chose to delete.
    /// </summary>
    public class DeleteMotherPalletsProperties
    {
        public bool DeleteMotherPallets { get; set; }
        public bool PalletTypeAll { get; set; }
        public bool PalletTypeDNDCDASF { get; set; }
        public bool PalletTypeDSCF { get; set; }
        public bool PalletTypeMxADC { get; set; }
        public bool PalletTypeMxNDC { get; set; }
    }

    public class MDConverterOptions : MDOptionsBase
    {
        /// <summary>
        /// Field changes applied to the data while it is converted to the target version.
        /// </summary>
        public MailDatChangerProperties ChangerMailDatFields { get; set; }
    }

    public class MDValidatorOptions : MDOptionsBase
    {
        /// <summary>
        /// Folder the validation log files are kept in after the process.
        /// </summary>
        public string ValidationLogFilesPersistentPath { get; set; }
        /// <summary>
        /// Container tare weights as JSON (a list of TareWeight); empty keeps the defaults.
        /// </summary>
        public string TareWeights { get; set; }
        public bool SaveAutoCorrectedFile { get; set; }
        public bool IsCalledFromShasta { get; set; }
    }

    public class MDImporterOptions : MDOptionsBase
    {
    }

    public class MDExporterOptions : MDOptionsBase
    {
        public string DBNameMDData { get; set; }
        public int MDTableIndexID { get; set; }
        public ExportProcessTypes ExportProcessType { get; set; }
        public string SoftwareName { get; set; }
        public string SoftwareVersion { get; set; }
        /// <summary>
        /// Line terminators of the files written until the header's own are read (Run takes its
        /// length; the NPS request gives none): CR LF.
        /// </summary>
        public char[] FileLineTerminators { get; set; } = { '\r', '\n' };
        public bool MoveOriginalWorkingFilesToOutputFilesFolder { get; set; }
        public bool ForceHeaderFileStatusValuesToOriginal { get; set; }
        public bool CreateNewHeaderCurrentRecord { get; set; }
    }

    public class MDMergerOptions : MDOptionsBase
    {
        public bool UseSingleMergeDatabase { get; set; }
        public bool ExportDataAfterMerge { get; set; }
        public bool CombineSegmentsIntoSingleSegment { get; set; }
        public bool MergeMLOCRLogicalTrays { get; set; }
        public bool KeepOriginalSegmentIDs { get; set; }
        /// <summary>
        /// MergeFileProcessingOrder value: the order the input file sets are merged in.
        /// </summary>
        public int FileProcessingOrder { get; set; }
        public MergerOptionPieceIdEnum RenumberPDRPieceIDValues { get; set; }
        public MergerOptionSegmentOptionJobInfoEnum JobInfoToSegmentOption { get; set; }
        public MergerOptionSegmentDescriptionJobInfoEnum JobInfoToSegmentDescription { get; set; }
    }

    public class MDSplitterOptions : MDOptionsBase
    {
        /// <summary>
        /// How a split output's name is built from the original name: the text from StartPos to
        /// EndPos, with InsertText at InsertPos, between PrefixText and SuffixText.
        /// </summary>
        public class CustomNamingConvention
        {
            public string PrefixText { get; set; }
            public int StartPos { get; set; }
            public int EndPos { get; set; }
            public int InsertPos { get; set; }
            public string InsertText { get; set; }
            public string SuffixText { get; set; }
        }

        public MDSplitterOptions()
        {
            CustomNamingConventions = new List<CustomNamingConvention>();
            MDNonAutoArchivePath = string.Empty;
            CsmContainerLevelsToSplit = string.Empty;
            CsmPalletContainerIdRangesToSplit = string.Empty;
        }

        public SplitProcesses SplitProcessToRun { get; set; }
        public string MDNonAutoArchivePath { get; set; }
        public bool NamingOptionUseJobNumber { get; set; }
        public bool NamingOptionUseOriginalFileName { get; set; }
        public bool NamingOptionUseAlternateCustomTrayLevelSplitNames { get; set; }
        /// <summary>
        /// Comma-separated CSM container levels to split by.
        /// </summary>
        public string CsmContainerLevelsToSplit { get; set; }
        /// <summary>
        /// Comma-separated pallet container ID ranges to split out.
        /// </summary>
        public string CsmPalletContainerIdRangesToSplit { get; set; }
        public List<CustomNamingConvention> CustomNamingConventions { get; private set; }

        public void AddCustomNamingConvention(CustomNamingConvention customNamingConvention)
        {
            CustomNamingConventions.Add(customNamingConvention);
        }
    }
}
