/*
 * Computes a mail density figure for the loaded data set and supplies per-run setup, teardown and
 * reset helpers for the import manager. CalcDensity reads tare weights from the validator options,
 * then queries the segtemp, csmtemp, cqttemp and mputemp tables over one SQL connection. It groups
 * containers by type, adds piece weights, tares and volumes into running totals, and stores the
 * process category and the rounded density in ValidationPrinProcessCat and ValidationMailDensity.
 * RunProcessPrologue and RunProcessEpilogue bracket a named process with start and finish log
 * entries, and ResetContent clears the per-job fields after the base reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;



using DABOX = daltebex.DABOX;

using System.Data.Entity;
using System.Web;

using HtmlAgilityPack;
using Newtonsoft.Json;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : DABOX.MailDatCore.MailDatCore
    {
        #region Processing Variables and Options

        /// <summary>
        /// Runs three queries in a fixed order: container types with numeric weights, container
        /// types without them merged into the same list, then per-piece rows. It then walks each
        /// container type once, adding mail weight, tare weight, copies and cubic inches to the
        /// totals. Any exception is logged and swallowed, so the caller receives no error.
        /// ValidationMailDensity is only written when a positive density results.
        /// </summary>
        private void CalcDensity()
        {

            // Running totals across all container types; they start at zero, so a data set with no
            // rows leaves weight and volume at zero and no density is stored.
            decimal TotalWeight = 0m;
            int TotalCopies = 0;
            decimal TotalCubicInches = 0;
            decimal TotalCubicFeet = 0;
            decimal TotalDensity = 0;

            SqlCommand myCommand = new SqlCommand();
            // The connection is created outside the try block but opened inside it, so an open
            // failure is logged by the catch and the finally still disposes both objects.
            SqlConnection iMBSqlConnection = new SqlConnection(_mdDBConnectionString);

            string sMethodName = "CalcDensity";

            List<DensityContainerType> ListDensityContainerType = new List<DensityContainerType>();
            List<DensityContainerResult> ListDensityContainerResult = new List<DensityContainerResult>();

            // If the options are null or TareWeights is blank, the tares keep the values of a
            // freshly constructed TareWeight.
            TareWeight WeightTares = new TareWeight();

            try
            {
                if (_mdValidatorOptions != null)
                {
                    if (!string.IsNullOrWhiteSpace(_mdValidatorOptions.TareWeights))
                    {
                        // Tare values come from a JSON string in the validator options; each tare
                        // is logged so a density result can be traced back to the tares it used.
                        WeightTares = JsonDeserialize<TareWeight>(_mdValidatorOptions.TareWeights);

                        LogMessageProcessInfo("TW ==================================================", sMethodName);
                        LogMessageProcessInfo("TW FlatTub: " + WeightTares.FlatTub, sMethodName);
                        LogMessageProcessInfo("TW Pallet: " + WeightTares.Pallet, sMethodName);
                        LogMessageProcessInfo("TW Sacks1: " + WeightTares.Sacks1, sMethodName);
                        LogMessageProcessInfo("TW Sacks1V: " + WeightTares.Sacks1V, sMethodName);
                        LogMessageProcessInfo("TW Sacks2: " + WeightTares.Sacks2, sMethodName);
                        LogMessageProcessInfo("TW Sacks3: " + WeightTares.Sacks3, sMethodName);
                        LogMessageProcessInfo("TW Sacks3V: " + WeightTares.Sacks3V, sMethodName);
                        LogMessageProcessInfo("TW SacksGeneral: " + WeightTares.SacksGeneral, sMethodName);
                        LogMessageProcessInfo("TW Tray1Ft: " + WeightTares.Tray1Ft, sMethodName);
                        LogMessageProcessInfo("TW Tray2FtEmm: " + WeightTares.Tray2FtEmm, sMethodName);
                        LogMessageProcessInfo("TW Tray2FtMMm: " + WeightTares.Tray2FtMM, sMethodName);
                        LogMessageProcessInfo("TW UnitLoadDevice: " + WeightTares.UnitLoadDevice, sMethodName);
                        LogMessageProcessInfo("TW WalledUnit: " + WeightTares.WalledUnit, sMethodName);
                        LogMessageProcessInfo("TW ==================================================", sMethodName);
                    }
                }


                myCommand.Connection = iMBSqlConnection;
                // A timeout of zero lets the following queries run without a time limit.
                myCommand.CommandTimeout = 0;
                iMBSqlConnection.Open();

                // Takes only the first row and has no ORDER BY, so on a mixed segment table the
                // chosen category depends on the row the server returns first; an empty table
                // leaves ValidationPrinProcessCat unchanged.
                myCommand.CommandText = "select top 1 PrinProcessCategory from segtemp";

                object oProcessCat = myCommand.ExecuteScalar();

                if (oProcessCat != null)
                {
                    ValidationPrinProcessCat = (string)oProcessCat;
                    LogMessageProcessInfo("PrinProcessCategory: " + ValidationPrinProcessCat, sMethodName);
                }

                // Groups containers whose TotalWeight text is numeric and sums that weight per
                // type, so one entry per type is created here first.
                myCommand.CommandText = "select ContainerType, COUNT(ContainerType) as Count, SUM(cast(TotalWeight as decimal (12, 4))) as Weight from csmtemp where ISNUMERIC(TotalWeight) = 1 group by ContainerType";

                // Each reader is disposed before the next ExecuteReader, because the same command
                // and connection are reused for every query.
                using (IDataReader dr = myCommand.ExecuteReader())
                {

                    while (dr.Read())
                    {
                        ListDensityContainerType.Add(new DensityContainerType()
                        {
                            ContainerType = Convert.ToString(dr["ContainerType"]),
                            Count = Convert.ToInt32(dr["Count"]),
                            Weight = Convert.ToDecimal(dr["Weight"])
                        });
                    }
                }

                // Counts the containers whose TotalWeight is not numeric, so those containers
                // still add to the per-type count that drives tares and fixed volumes.
                myCommand.CommandText = "select ContainerType, COUNT(ContainerType) as Count from csmtemp where ISNUMERIC(TotalWeight) <> 1 group by ContainerType";

                using (IDataReader dr = myCommand.ExecuteReader())
                {

                    while (dr.Read())
                    {
                        string sContainerType = Convert.ToString(dr["ContainerType"]);
                        // Matching is exact and case-sensitive on the raw ContainerType value
                        // returned by both queries.
                        int iTypeIndex = ListDensityContainerType.FindIndex(x => x.ContainerType == sContainerType);

                        if (iTypeIndex >= 0)
                        {
                            DensityContainerType existingType = ListDensityContainerType[iTypeIndex];
                            existingType.Count += Convert.ToInt32(dr["Count"]);
                            // Writing the entry back to the list keeps the increased count even if
                            // DensityContainerType is a value type, where the local would be a
                            // copy.
                            ListDensityContainerType[iTypeIndex] = existingType;
                        }
                        else
                        {
                            // A type that only has non-numeric weights gets a new entry with
                            // Weight left at its default.
                            ListDensityContainerType.Add(new DensityContainerType()
                            {
                                ContainerType = sContainerType,
                                Count = Convert.ToInt32(dr["Count"])
                            });
                        }
                    }
                }

                // The stored dimensions and weight are divided by 10000 to get decimal values. For
                // example, a unit weight of 12500 with 100 copies gives a PieceWeight of 1.25 and
                // a TotalWeight of 125. Length 90000, width 60000 and thickness 2500 give 9 × 6 ×
                // 0.25 = 13.5 per piece, so PieceVolume is 1350.
                myCommand.CommandText = "select csmtemp.ContainerType, cast(cqttemp.numberofcopies as int) as Copies, cast(mputemp.MailPieceUnitWeight as decimal (12, 4)) / 10000 as PieceWeight, cast(cqttemp.numberofcopies as int) * cast(mputemp.MailPieceUnitWeight as decimal (12,4)) / 10000 as TotalWeight, cast(cqttemp.numberofcopies as int) * (cast (mputemp.MailPieceUnitLength as decimal(12, 4)) / 10000 * cast(mputemp.MailPieceUnitWidth as decimal(12, 4))/10000 * cast(mputemp.MailPieceUnitThickness as decimal(12,4)) / 10000) as PieceVolume from cqttemp, CSMTEMP, mputemp where csmtemp.ContainerID = cqttemp.ContainerID and mputemp.SegmentID = csmtemp.SegmentID and MPUTEMP.MailPieceUnitID = cqttemp.MailPieceUnitID order by csmtemp.ContainerType, mputemp.MailPieceUnitID";


                using (IDataReader dr = myCommand.ExecuteReader())
                {

                    while (dr.Read())
                    {

                        // One row per quantity record and piece unit; several rows can share a
                        // container type, and the switch below adds them up by type.
                        ListDensityContainerResult.Add(new DensityContainerResult()
                        {
                            ContainerType = Convert.ToString(dr["ContainerType"]),
                            Copies = Convert.ToInt32(dr["Copies"]),
                            PieceWeight = Convert.ToDecimal(dr["PieceWeight"]),
                            TotalWeight = Convert.ToDecimal(dr["TotalWeight"]),
                            PieceVolume = Convert.ToDecimal(dr["PieceVolume"]),
                        });

                    }
                }

                foreach (DensityContainerType ct in ListDensityContainerType)
                {
                    decimal ContainerWeight;
                    decimal ContainerVolume;
                    int ContainerCopies;

                    // ListDensityContainerType holds each type once; counts from the non-numeric
                    // query are added to the entry from the numeric-weight query, so tares and
                    // fixed volumes cover all containers and the per-type sums over the piece
                    // rows run once.
                    switch (ct.ContainerType.Trim().ToLower())
                    {


                        case "1":
                        case "2":
                        case "3":
                        case "4":
                        case "5":
                        case "s":
                            // Piece rows are matched against the type's untrimmed value in upper
                            // case, so a lowercase or padded type in csmtemp only matches rows
                            // whose stored type equals that upper-cased form.
                            ContainerWeight = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.TotalWeight);

                            TotalWeight += ContainerWeight;


                            // Each sack type adds its own tare times the container count. Type "4"
                            // uses Sacks1V and "5" uses Sacks3V. For example, 10 containers of
                            // type "1" with a Sacks1 tare of 2 add 20.
                            switch (ct.ContainerType.Trim().ToLower())
                            {
                                case "1":
                                    TotalWeight += WeightTares.Sacks1 * ct.Count;
                                    LogMessageProcessInfo("S 1 Tare Weight: " + WeightTares.Sacks1, sMethodName);
                                    break;
                                case "2":
                                    TotalWeight += WeightTares.Sacks2 * ct.Count;
                                    LogMessageProcessInfo("S 2 Tare Weight: " + WeightTares.Sacks2, sMethodName);
                                    break;
                                case "3":
                                    TotalWeight += WeightTares.Sacks3 * ct.Count;
                                    LogMessageProcessInfo("S 3 Tare Weight: " + WeightTares.Sacks3, sMethodName);
                                    break;
                                case "4":
                                    TotalWeight += WeightTares.Sacks1V * ct.Count;
                                    LogMessageProcessInfo("S 4 Tare Weight: " + WeightTares.Sacks1V, sMethodName);
                                    break;
                                case "5":
                                    TotalWeight += WeightTares.Sacks3V * ct.Count;
                                    LogMessageProcessInfo("S 5 Tare Weight: " + WeightTares.Sacks3V, sMethodName);
                                    break;
                                case "s":
                                    TotalWeight += WeightTares.SacksGeneral * ct.Count;
                                    LogMessageProcessInfo("S s Tare Weight: " + WeightTares.SacksGeneral, sMethodName);
                                    break;

                            }

                            LogMessageProcessInfo("S Container Weight: " + ContainerWeight, sMethodName);
                            LogMessageProcessInfo("S Mail Weight: " + TotalWeight, sMethodName);

                            // ContainerCopies first holds the container count for the log and is
                            // then replaced by the summed piece copies, which is what goes into
                            // TotalCopies.
                            ContainerCopies = ct.Count;

                            LogMessageProcessInfo("S Container Count: " + ContainerCopies, sMethodName);

                            ContainerCopies = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.Copies);

                            TotalCopies += ContainerCopies;

                            // Sack types take their volume from the summed piece volumes, not from
                            // a fixed size per container.
                            ContainerVolume = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.PieceVolume);

                            TotalCubicInches += ContainerVolume;

                            LogMessageProcessInfo("S Container Cubic Inches: " + ContainerVolume, sMethodName);
                            break;

                        case "o":
                            ContainerWeight = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.TotalWeight);

                            TotalWeight += ContainerWeight;

                            TotalWeight += WeightTares.Tray1Ft * ct.Count;

                            LogMessageProcessInfo("O Tare Weight: " + WeightTares.Tray1Ft, sMethodName);
                            LogMessageProcessInfo("O Container Weight: " + ContainerWeight, sMethodName);
                            LogMessageProcessInfo("O Mail Weight: " + TotalWeight, sMethodName);

                            ContainerCopies = ct.Count;

                            LogMessageProcessInfo("O Container Count: " + ContainerCopies, sMethodName);

                            ContainerCopies = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.Copies);

                            TotalCopies += ContainerCopies;

                            // Type "o" uses a fixed 720 cubic inches per container instead of
                            // piece volumes; for example, 3 containers add 2160.
                            ContainerVolume = ct.Count * 720;

                            TotalCubicInches += ContainerVolume;

                            LogMessageProcessInfo("O Container Cubic Inches: " + ContainerVolume, sMethodName);
                            break;

                        case "t":
                            ContainerWeight = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.TotalWeight);

                            TotalWeight += ContainerWeight;

                            TotalWeight += WeightTares.Tray2FtMM * ct.Count;

                            LogMessageProcessInfo("T Tare Weight: " + WeightTares.Tray2FtMM, sMethodName);
                            LogMessageProcessInfo("T Container Weight: " + ContainerWeight, sMethodName);
                            LogMessageProcessInfo("T Mail Weight: " + TotalWeight, sMethodName);

                            ContainerCopies = ct.Count;

                            LogMessageProcessInfo("T Container Count: " + ContainerCopies, sMethodName);

                            ContainerCopies = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.Copies);

                            TotalCopies += ContainerCopies;

                            // Type "t" uses a fixed 1440 per container; 2 containers add 2880.
                            ContainerVolume = ct.Count * 1440;

                            TotalCubicInches += ContainerVolume;

                            LogMessageProcessInfo("T Container Cubic Inches: " + ContainerVolume, sMethodName);
                            break;

                        case "e":
                            ContainerWeight = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.TotalWeight);

                            TotalWeight += ContainerWeight;

                            TotalWeight += WeightTares.Tray2FtEmm * ct.Count;

                            LogMessageProcessInfo("E Tare Weight: " + WeightTares.Tray2FtEmm, sMethodName);
                            LogMessageProcessInfo("E Container Weight: " + ContainerWeight, sMethodName);
                            LogMessageProcessInfo("E Mail Weight: " + TotalWeight, sMethodName);

                            ContainerCopies = ct.Count;

                            LogMessageProcessInfo("E Container Count: " + ContainerCopies, sMethodName);

                            ContainerCopies = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.Copies);

                            TotalCopies += ContainerCopies;

                            // Type "e" uses a fixed 1872 per container.
                            ContainerVolume = ct.Count * 1872;

                            TotalCubicInches += ContainerVolume;

                            LogMessageProcessInfo("E Container Cubic Inches: " + ContainerVolume, sMethodName);
                            break;

                        case "f":
                            ContainerWeight = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.TotalWeight);

                            TotalWeight += ContainerWeight;

                            TotalWeight += WeightTares.FlatTub * ct.Count;

                            LogMessageProcessInfo("F Tare Weight: " + WeightTares.FlatTub, sMethodName);
                            LogMessageProcessInfo("F Container Weight: " + ContainerWeight, sMethodName);
                            LogMessageProcessInfo("F Mail Weight: " + TotalWeight, sMethodName);

                            ContainerCopies = ct.Count;

                            LogMessageProcessInfo("F Container Count: " + ContainerCopies, sMethodName);

                            ContainerCopies = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.Copies);

                            TotalCopies += ContainerCopies;

                            // Type "f" uses a fixed 2244 per container.
                            ContainerVolume = ct.Count * 2244;

                            TotalCubicInches += ContainerVolume;

                            LogMessageProcessInfo("F Container Cubic Inches: " + ContainerVolume, sMethodName);
                            break;

                        // Pallet types "p" and "z" add no copies to TotalCopies. They add a fixed
                        // pallet volume, the summed mail weight, the pallet tare and the summed
                        // piece volume.
                        case "p":
                        case "z":
                            LogMessageProcessInfo("P/Z Container Count: " + ct.Count, sMethodName);

                            // A fixed 11520 cubic inches per pallet; for example, 2 pallets add
                            // 23040.
                            decimal PalletVolume = ct.Count * 11520;
                            LogMessageProcessInfo("P/Z Container Cubic Inches: " + PalletVolume, sMethodName);
                            TotalCubicInches += PalletVolume;

                            decimal PalletWeight = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.TotalWeight);

                            TotalWeight += PalletWeight;

                            TotalWeight += WeightTares.Pallet * ct.Count;

                            LogMessageProcessInfo("P/Z Tare Weight: " + WeightTares.Pallet, sMethodName);
                            LogMessageProcessInfo("P/Z Container Weight: " + PalletWeight, sMethodName);
                            LogMessageProcessInfo("P/Z Mail Weight: " + TotalWeight, sMethodName);

                            // The pieces' own volume is added on top of the fixed pallet volume,
                            // so pallet types count both.
                            decimal MailVolume = ListDensityContainerResult
                            .Where(x => x.ContainerType == ct.ContainerType.ToUpper())
                            .Sum(x => x.PieceVolume);

                            LogMessageProcessInfo("P/Z Mail Volume Cubic inches: " + PalletVolume, sMethodName);

                            TotalCubicInches += MailVolume;
                            break;

                        // Types "u", "w" and any type not listed add nothing to weight, copies or
                        // volume.
                        case "u":
                        case "w":

                        default:
                            break;
                    }

                }

                if (TotalCubicInches > 0)
                {
                    // 1728 is the number of cubic inches in a cubic foot (12 × 12 × 12); for
                    // example, 3456 cubic inches give 2 cubic feet.
                    TotalCubicFeet = TotalCubicInches / 1728;
                }

                if (TotalWeight > 0)
                {
                    // Weight per cubic foot; for example, a weight of 500 over 2 cubic feet gives
                    // 250.
                    TotalDensity = TotalWeight / TotalCubicFeet;
                }

                LogMessageProcessInfo("Density Total Mail Weight: " + TotalWeight, sMethodName);
                LogMessageProcessInfo("Density Total Copies: " + TotalCopies, sMethodName);
                LogMessageProcessInfo("Density Total Cubic Inches: " + TotalCubicInches, sMethodName);
                LogMessageProcessInfo("Density Total Cubic Feet: " + TotalCubicFeet, sMethodName);
                LogMessageProcessInfo("Density Total Mail Density: " + TotalDensity, sMethodName);

                // The store is skipped when the density is zero or negative, so
                // ValidationMailDensity keeps any earlier value.
                if (TotalDensity > 0)
                {
                    // Scales the density by 2613 and rounds to a whole number. Math.Round with no
                    // mode rounds halves to the nearest even value. For example, 250 × 2613 =
                    // 653250.
                    ValidationMailDensity = Math.Round((TotalDensity * 2613), 0);

                    LogMessageProcessInfo("Total 48 Ft Truck Density: " + ValidationMailDensity, sMethodName);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Totals gathered before the failure are
                // discarded, and any fields already written stay as set.
                LogMessageProcessError(ex.Message, sMethodName);
            }
            finally
            {
                // Runs whether or not a query failed, closing the connection before disposing it
                // and the command.
                iMBSqlConnection.Close();
                iMBSqlConnection.Dispose();
                myCommand.Dispose();
            }
        }

        #endregion

        #region MailDatCore private methods

        /// <summary>
        /// The base reset runs first, then each per-job path, name, flag and counter of this class
        /// is cleared. The two list fields are emptied in place with Clear rather than replaced, so
        /// they must already be non-null.
        /// </summary>
        public override void ResetContent()
        {
            base.ResetContent();

            _CommonSplitName = "";
            _customerSupplierAgreementID = "";
            _dataPassedComplianceValidation = false;
            _dbNameMerge = "";
            // The message logger keeps its own state, which is reset here together with the
            // manager's fields.
            _MsgLogger.ResetContent();

            _JobHasCustomProcessingOptions = false;
            _keepInputFiles = false;
            _ListCustomNamingConvention.Clear();
            _MDComplianceLevel = 0;
            _mdDBConnectionString = "";

            _mdDeadMailFilesPath = "";
            _mdFlatFilesBaseNameOriginal = "";
            _mdInputFileFullNamesList.Clear();
            _mdInputFileName = "";
            _mdInputFilesPath = "";
            _mdOutputFilesPath = "";
            _mdOutputZipFileFullName = "";

            _mdSourceFileSetWasPassedThroughIntact = false;
            _mdWorkPathInputFlatFiles = "";
            _mdWorkPathInputZipFiles = "";

            _mdWorkPathOutputFlatFiles = "";
            _mdWorkPathOutputFlatFilesNonAuto = "";
            _mdWorkZipFileFullName = "";
            _NamingOptionUseJobNumber = false;
            _NamingOptionUseOriginalFileName = false;
            _SplitProcessToRun = 0;
            _UseAuditing = false;
            _validateParentChildPieceCounts = false;
            _validationLogFilesPersistentPath = "";
        }

        /// <summary>
        /// Marks the run as passing compliance until later steps say otherwise, logs the start time
        /// and DLL version, and works out whether the job has custom processing options.
        /// isErrorFree is never changed here, so the method always returns true.
        /// </summary>
        private bool RunProcessPrologue(DABOX.MailDatCore.MDOptionsBase configOptions, string processName)
        {
            bool isErrorFree = true;
            // Set to true at the start of every run so a failed earlier run does not carry over.
            _dataPassedComplianceValidation = true;

            LogMessageInfo("MDImportManager " + processName + " Started @ " + DateTime.Now.ToLongTimeString(), true);
            LogDllVersion();

            // The delete-mother-pallet properties are turned into type flags only when given. This
            // must run before the custom-options check, which reads MotherPalletsToDeleteTypes.
            if (configOptions.MotherPalletsToDeleteProps != null)
            {
                configOptions.MotherPalletsToDeleteTypes = ConvertDeleteMotherPalletPropertiesToTypes(configOptions.MotherPalletsToDeleteProps);
            }
            // Either a non-zero set of mother pallet types to delete or the redirected-facility
            // update counts as a custom option.
            _JobHasCustomProcessingOptions = configOptions.MotherPalletsToDeleteTypes != 0 || configOptions.UpdateRedirectedPostalFacilities;

            return isErrorFree;
        }
        /// <summary>
        /// Logs the configuration used and a completion line with the job ID and the time since
        /// processStartTime. errorFree only affects the wording of that message.
        /// </summary>
        private void RunProcessEpilogue(DABOX.MailDatCore.MDOptionsBase configOptions, string processName, bool errorFree, DateTime processStartTime)
        {
            LogConfigSettings(configOptions, processName);

            // A user cancel forces the completion message into its failed form even when the
            // caller passed errorFree as true.
            if (_WorkerProcessingCanceled)
            {
                LogMessageProcessWarning(processName + " worker processing was canceled by the user.");
                errorFree = false;
            }

            string processCompletionMsg = "MDImportManager " + processName + " " + daltebex.Helpers.Misc.TimeHelpers.FinishedNowMsg(errorFree);

            // The duration is taken from the caller's start time, so it covers the whole process
            // and not just the epilogue.
            LogMessageInfo(processCompletionMsg + " for JobID " + MDJobIDOriginal + ". " + daltebex.Helpers.Misc.TimeHelpers.DurationInSeconds((DateTime.Now - processStartTime)), true);
        }

        #endregion

    }

}
