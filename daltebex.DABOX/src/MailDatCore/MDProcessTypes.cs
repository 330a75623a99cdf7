namespace daltebex.DABOX.MailDatCore
{
    /// @cond IGNORE
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using CsvHelper;
    using daltebex.DABOX.MailDatCore.Writers;
    /// @endcond

    /// @brief structure associating valid IMcontainerIds for 6SACK containers and their display media.
    /// Associates valid IMcontainerIds for 6SACK containers and their display media (e.g., barcode).
    /// @ingroup MailDatCore
    public struct CsmContainerIdDisplayIdPair
    {
        /// <summary>
        /// A container ID is paired with the text used to display it, for example as a barcode.
        /// </summary>
        public string ContainerId;
        public string ContainerIdDisplay;
    }

    /// @enum ExportProcessTypes
    /// @brief Enumerates the export processes available.
    ///
    /// Enumerates the data views that can be exported to multiple CSV files (one per Mail.dat type).
    /// @ingroup ImportManager
    public enum ExportProcessTypes
    {
        /// <summary>
        /// None is the default value, so an unset field requests no export.
        /// </summary>
        None,
        ExportAll,
    }


    /// @brief Indicated type of attempt to delete a 'mother' Pallet for a mixed-class container.
    ///
    /// @ingroup MailDatCore
    public enum DeleteMotherPalletTypes
    {
        /// <summary>
        /// Values are distinct bits, so several pallet kinds can be combined with bitwise OR into
        /// one value; None (zero) means no bits set.
        /// </summary>
        None = 0x00,
        /// <summary>
        /// A new member must take the next unused power of two, or it will overlap an existing flag
        /// when values are combined.
        /// </summary>
        All = 0x01,
        DADC = 0x02,
        DDU = 0x04,
        DNDC = 0x08,
        DSCF = 0x10,
        MixedADC = 0x20,
        MixedNDC = 0x40,
        /// <summary>
        /// The names 008's import manager builds the option from (DeleteMotherPalletsProperties).
        /// </summary>
        DoNotDeleteMotherPallets = None,
        Delete_ALL = All,
        Delete_DNDCDADCASFDestSCF = DNDC | DADC,
        Delete_DSCFDestSCF = DSCF,
        Delete_MxADC = MixedADC,
        Delete_MxNDC = MixedNDC
    }

    public enum MDMgrOperations
    {
        Converter = 0,
        /// <summary>
        /// Exporter writes data only.
        /// </summary>
        Exporter = 1, // data only
        Importer = 2,
        Merger = 3,
        Splitter = 4,
        Validator = 5,
        /// <summary>
        /// Import names the importer's run; ProcessMDFile_RebuildMDFile is the rebuild of a
        /// Mail.dat file set after editing.
        /// </summary>
        Import = Importer,
        ProcessMDFile_RebuildMDFile = 6
    }

    public enum ImportManagerSteps
    {
        None,
        BackupTruncateDB,
        BulkInsertToFinalTables,
        ChangeDBOwner,
        /// <summary>
        /// Clean up destination temp folders from previous process runs
        /// </summary>
        CleanUpDirectories,
        CleanUpSplitDirs,
        ClearDBTempTables,
        CreateDB,
        CreateDirectories,
        CreateFinalTables,
        CreateMDIndexEntry,
        CreateTempTables,
        DropDB,
        DropTempTables,
        ExportToFlatFiles,
        ImportToFinalTables,
        /// @details Merge Mail.dat files into one file, handling PK issues using database tables.
        ImportToMergeTables,
        ImportToTempTables,
        Initialize,
        MailDatValidate,
        MoveExportedMailDatFiles,
        MoveSplitMailDatFiles,
        PostBulkInsertProcessing,
        PostBulkInsertSQL,
        PostImportToTempTablesSQL,
        ProcessEpilogue,
        ProcessOptionalFeatures,
        /// <summary>
        /// Read the mail.dat files contained in the input folder, validating them as necessary.
        /// </summary>
        ReadMailDatData,
        ShrinkDB,
        SplitMailDatFiles,
        SplitMailDatFilesPostProcess,
        ValidateTempTables,
        ZipMailDatFiles,
        ZipSplitMailDatFiles,
        /// <summary>
        /// Steps as 008's import manager names them; they number on after the steps above.
        /// </summary>
        BulkInsertToFinalTable,
        CheckAuditLogForDuplicates,
        CleanUp,
        CleanupWorkingFolders,
        CreateMDIndexRow,
        CreateValidatePackageData,
        CreateWorkingFolders,
        DropDatabase,
        EditorLoadMailDatIntoDB,
        ExportMDDataToFlatFiles,
        GenerateAdditionalFiles,
        ImportIMBarcodes,
        ImportIMMailpieceBarcodes,
        ImportMergeData,
        InitializeMerger,
        Initializing,
        LogConfigSettings,
        MDImport,
        MoveMailDatFiles,
        PostImportSQLProcess,
        PrepareHeaderInfoExporter,
        ProcessImportMDDataToDBTables,
        ShrinkDatabase,
        Validating,
        ZipExportedMailDatFiles,
        Step_40,
        Step_80,
        Step_140,
        Step_180,
        Step_200,
        /// <summary>
        /// Finished is pinned at 999 so it stays apart from the other steps, which number upward
        /// from zero in declaration order.
        /// </summary>
        Finished = 999
    };

    public enum MergeFileProcessingOrder
    {
        /// <summary>
        /// Members start at 1, so a default-initialized value of this type (zero) matches no named
        /// member.
        /// </summary>
        [Description("Default Order")]
        Default = 1,
        [Description("File Name Ascending")]
        FileNameAscending,
        [Description("File Name Descending")]
        FileNameDescending,
        [Description("File Date/Time Ascending")]
        FileDateTimeAscending,
        [Description("File Date/Time Descending")]
        FileDateTimeDescending,
        [Description("File Size Descending")]
        MergeFilesByBiggestToSmallest,
        /// <summary>
        /// The merger's names for the orders above.
        /// </summary>
        MergeFilesByAlphabeticalOrder = FileNameAscending,
        MergeFilesByReverseAlphabeticalOrder = FileNameDescending,
        MergeFilesByOldestToNewest = FileDateTimeAscending,
        MergeFilesByNewestToOldest = FileDateTimeDescending,
        /// <summary>
        /// 015's names for the same orders.
        /// </summary>
        MergeLargestContainerFilesFirst = MergeFilesByBiggestToSmallest,
        MergeInputFilesAlphabetically = FileNameAscending,
        MergeInputFilesReverseAlphabetically = FileNameDescending,
        MergeOldestContainerFilesFirst = FileDateTimeAscending,
        MergeNewestContainerFilesFirst = FileDateTimeDescending,
    };

    /// @enum MergerOptionPieceIdEnum
    /// @brief Options for Piece ID renumbering during Mail.dat Merging.
    /// 
    ///
    /// @ingroup MailDatCore
    public enum MergerOptionPieceIdEnum
    {
        /// <summary>
        /// The value groups are spaced by hundreds, so a stored or configured number keeps its
        /// meaning when members are added inside a group.
        /// </summary>
        [Description("No renumbering of Piece IDs")]
        None = 0,
        [Description("Sequential renumbering of Piece IDs")]
        Sequential = 100,
        /// <summary>
        /// Both additive options share the 200 range, 200 for segment ID and 201 for job ID.
        /// </summary>
        [Description("+SEG ID to Piece ID")]
        SegIdPlusPieceId = 200,
        [Description("+JOB ID to Piece ID")]
        JobIdPlusPieceId = 201,
        /// <summary>
        /// Names 015 and 034 use for the same options.
        /// </summary>
        SP_RenumberPDRPieceIDValues = Sequential,
        SegmentIndependant = Sequential,
        SegmentDependant = SegIdPlusPieceId,
        RenumberWithDashIntegerPrefix = JobIdPlusPieceId
    };

    /// @enum MergerOptionSegmentDescriptionJobInfoEnum
    /// @brief Options for overwriting Segment description with Job information during a Mail.dat Merge.
    /// 
    ///
    /// @ingroup MailDatCore
    public enum MergerOptionSegmentDescriptionJobInfoEnum
    {
        [Description("Do not overwrite")]
        None = 0,
        /// <summary>
        /// The Description text names the Mail.dat source and target fields, and it is the label
        /// shown to the user, so keep it in step with the behaviour.
        /// </summary>
        [Description("Job Number (HDR-1102) to Segment Desc (SEG-1101)")]
        JobNumberToSegDesc = 100,
        [Description("Job ID (HDR-1001) to Segment Desc (SEG-1101)")]
        JobIdToSegDesc = 200,
        DoNotModify = None,
        /// <summary>
        /// 015's merger names for the two options above.
        /// </summary>
        PopulateWithJobNameFromHDR = JobNumberToSegDesc,
        PopulateWithJobIDFromSEGFile = JobIdToSegDesc,
    };

    /// @enum MergerOptionSegmentOptionJobInfoEnum
    /// @brief Options for overwriting Segment option with Job number during a Mail.dat Merge.
    /// 
    ///
    /// @ingroup MailDatCore
    public enum MergerOptionSegmentOptionJobInfoEnum
    {
        [Description("Do not overwrite")]
        None = 0,
        /// <summary>
        /// Uses the same 100 and 200 numbering as the segment description options, so both settings
        /// can be read the same way.
        /// </summary>
        [Description("Job Number (HDR-1102) to Segment User (SEG-1126)")]
        JobNumberToSegUserOption = 100,
        [Description("Job ID (HDR-1001) to Segment User (SEG-1126)")]
        JobIdToSegUserOption = 200,
        DoNotModify = None,
        /// <summary>
        /// 015's merger names for the two options above.
        /// </summary>
        PopulateWithJobIDFromHDR = JobNumberToSegUserOption,
        PopulateWithJobIDFromSEGFile = JobIdToSegUserOption
    };

    /// @enum SplitProcesses
    /// @brief Describes the possible Mailing Partner splitting operations of Mail.dat files.
    /// 
    /// Specialized Keys for naming of output files.
    /// @ingroup MailDatCore
    public enum SplitProcesses
    {
        /// <summary>
        /// The explicit numbers are the stored identity of each split process; add new processes at
        /// the end and never renumber existing ones.
        /// </summary>
        [Description("None")]
        None = 0,
        /// <summary>
        /// Account for each Segment.
        /// </summary>
        [Description("Segment")]
        BySegment = 1,
        /// <summary>
        /// Isolate each output mailing by a Container group ID.
        /// </summary>
        [Description("Container Group")]
        ByContainerGroup = 2,
        /// <summary>
        /// Isolate each output mailing by an MPU.
        /// </summary>
        [Description("MPU")]
        ByMPU = 3,
        /// <summary>
        /// Isolate each output mailing by the Entry Point ZIP code and the facility type for load.
        /// </summary>
        [Description("Entry Point And Facility Type")]
        ByEntryPointAndFacilityType = 4,
        /// <summary>
        /// Isolate each output mailing by the Physical ZIP code and the facility type for load.
        /// </summary>
        [Description("Physical Zip And Facility Type")]
        ByPhysicalZipAndFacilityType = 5,
        /// <summary>
        /// Split the Mail.dat into Auto and Non.
        /// </summary>
        [Description("Auto-Non-Auto")]
        ByAutoNonAuto = 6,
        /// <summary>
        /// Split the Mail.dat into Auto and all others, excepting containers on the exclusion list.
        /// </summary>
        [Description("Auto-Non-Auto w/Exception List")]
        ByAutoNonAutoWithExceptionList = 7,
        /// <summary>
        /// Split the Mail.dat into a (proper) subset comprising only those containers specifically named.
        /// </summary>
        [Description("Custom Tray Level (by Mail.dat HDR)")]
        ByCustomTrayLevel = 8,
        /// <summary>
        /// Split the Mail.dat into a subset of only Pallets.
        /// </summary>
        [Description("Pallet")]
        ByPalletContainer = 9,
        /// <summary>
        /// Split the Mail.dat into containers that are dropped and those that are received.
        /// </summary>
        [Description("Origin/Drop Ship")]
        ByOriginDropShip = 10,
        /// <summary>
        /// Split the Mail.dat into segments that are to be metered via correct rate and those that are not.
        /// </summary>
        [Description("Segment Metered Correct Rate")]
        BySegmentMeteredCorrectRate = 11,
        /// <summary>
        /// Split the Mail.dat into containers that are to be tagged via WBSP(tm) as opposed to W/DABOX.
        /// </summary>
        [Description("WBI Token")]
        ByWBSP = 12,
        /// <summary>
        /// As per ByCustomTray, but the contents are specified by a list.
        /// </summary>
        [Description("Custom Tray Level (by List)")]
        ByCustomTrayLevelByList = 13,
        /// <summary>
        /// The two options with exceptions apply the same four-way split; the Description gives the
        /// grouping order of each.
        /// </summary>
        [Description("5D/Non5D/Auto/Non-auto with exceptions")]
        By5DNon5DAutoNonAutoWithExceptionList = 14,
        [Description("Auto/Non-Auto/5D/non5D with exceptions")]
        ByAutoNonAuto5DNon5DWithExceptionList = 15,
        /// <summary>
        /// Split by the CSM container levels named in the splitter options (and its automation /
        /// non-automation halves).
        /// </summary>
        [Description("CSM Container Levels")]
        ByCsmContainerLevels = 16,
        ByCsmContainerLevelsAuto = 17,
        ByCsmContainerLevelsNonAuto = 18,
        /// <summary>
        /// Origin-based split (drop-ship containers apart from origin ones); distinct from
        /// ByOriginDropShip, which 008 runs as the automation split.
        /// </summary>
        [Description("Origin Drop Ship")]
        OriginDropShip = 19,
        AutoNonAutoArchive = 20,
        SplitAutoNonAuto_Recalc = 21,
        SplitIntelligentPallet = 22,
        MDAutoNonAuto_Forecast = 23,
        MDAutoNonAutoCSG = 24,
        MultiTrayAutoNonAutoCSGS = 25,
        MultiTrayAutoNonAutoNoCSGS = 26,
        MultiTrayAutoOnlyNoCSGS = 27,
        AutoClass = 28,
        AutoAP = 29,
        AutoBMCPC = 30,
        AutoAlwaysProduced = 31,
        AlwaysProduced = 32,
        MB201 = 33,
        MB202 = 34,
        MB203 = 35,
        MB011 = 36,
        WBSPSplitByPermitRegion = 37,
        WBSPSplitByPermitState = 38,
        WBSPSplitByPlantSubType = 39,
        /// <summary>
        /// Other spellings of the processes above, as 008's splitter writes them.
        /// </summary>
        Segment = BySegment,
        ContainerGroup = ByContainerGroup,
        MPU = ByMPU,
        EntryPointAndFacilityType = ByEntryPointAndFacilityType,
        EntryPoint_FacilityType = ByEntryPointAndFacilityType,
        PhysicalZipAndFacilityType = ByPhysicalZipAndFacilityType,
        Zip_FacilityType = ByPhysicalZipAndFacilityType,
        AutoNonAuto = ByAutoNonAuto,
        SplitAutoNonAuto = ByAutoNonAuto,
        MDAutoNonAuto = ByAutoNonAuto,
        CustomTrayLevel = ByCustomTrayLevel,
        SplitCustom = ByCustomTrayLevel,
        SplitCustomContainerLevel = ByCsmContainerLevels,
        PalletContainer = ByPalletContainer,
        EVSSplitWBSP = ByWBSP,
        SplitCustomAutoOther = ByWBSP,
        /// <summary>
        /// 015's splitter: the custom tray level split by the CSM level list (SplitByCustom is its
        /// other name there), the combined auto/non-auto and entry point rules, the flat splits,
        /// and the naming rules of the Admin and NonAdmin output files.
        /// </summary>
        SplitByCustomTrayLevel = 40,
        AutoNonAutoCustomTrayLevel = 41,
        EntryPointFacilityTypeCustomTrayLevel = 42,
        EntryPointFacilityTypeNonAutoCustomTrayLevel = 43,
        FlatToMD = 44,
        FlatToLD = 45,
        AdminSingle = 46,
        AdminMailPieceGroup = 47,
        AdminSecurityMailPieceGroup = 48,
        NonAdminSinlge = 49,
        NonAdminMailPieceGroup = 50,
        SecurityMailPieceGroup = 51,
        NonAdmnZero = 52,
        SplitByCustom = SplitByCustomTrayLevel,
        EntryPointFacilityType = ByEntryPointAndFacilityType,
        PhysicalPostalEntryPointAndFacilityType = ByPhysicalZipAndFacilityType,
        WBSP = ByWBSP,
    } ;
}
