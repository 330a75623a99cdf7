/*
 * Splits one imported mail.dat job into several output sets according to the split type chosen in
 * SplitProcessToRun. SplitMailDatFiles records the step and software details, then hands off to
 * one routine per split type. Each routine checks the copied tables for something to split. It
 * builds the list of split names, creates a SplitData from them and calls BuildCommonSplitName.
 * Several routines first create work tables with SELECT ... INTO (ContainerIDsForMPUIDs,
 * ContainerIDsPallets, ContainerIDsHandlingUnitsAuto/Other), and only then call SplitThreadHelper.
 * Every routine logs its own warnings or errors and returns false instead of throwing, except
 * SplitByCustomTrayLevelWBSP, which has no try block of its own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using daltebex.CommonX;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using System.Linq;
using NLog;
using MDFiles = daltebex.CommonX.Enumerations.MDFiles;

namespace daltebex.DABOEF
{
    public partial class MDImportManager : daltebex.DABOX.MailDatCore.MailDatCore
    {
        #region Public actions

        #region split actions

        /// <summary>
        /// Entry point of the split step. Sets _CurrentStep and stores the software name and
        /// version in fields. It calls SetPieceDetailFileType before any split routine runs, then
        /// dispatches on SplitProcessToRun. The result is whatever the chosen routine returns, and
        /// false for an unknown split type.
        /// </summary>
        private bool SplitMailDatFiles(string softwareName, string softwareVersion)
        {
            bool success = false;
            DateTime stepStartTime = DateTime.Now;

            _CurrentStep = ImportManagerSteps.SplitMailDatFiles;

            _SoftwareName = softwareName;
            _SoftwareVersion = softwareVersion;

            SetPieceDetailFileType();

            // Each case delegates all database work to one routine. This method only prepares the
            // container level list for the CSM container level split.
            switch (SplitProcessToRun)
            {
                case SplitProcesses.ByContainerGroup:
                    success = SplitByContainerGroup();
                    break;

                case SplitProcesses.ByCsmContainerLevels:
                case SplitProcesses.ByCustomTrayLevel:
                    // The two cases share one block, and this test tells them apart. Only the CSM
                    // container level variant builds a value list. The custom tray level variant
                    // passes null and has the level read from the header data inside
                    // SplitByCustomTrayLevel.
                    if (SplitProcesses.ByCsmContainerLevels == SplitProcessToRun)
                    {
                        string csmContainerLevelsToSplit = _mdSplitterOptions.CsmContainerLevelsToSplit;
                        if (csmContainerLevelsToSplit != null)
                        {
                            // Doubles each single quote, the SQL escape for a quote inside a
                            // quoted literal. This keeps the configured values literal once they
                            // are wrapped with the ',' separator and ''' delimiter arguments
                            // below.
                            csmContainerLevelsToSplit = csmContainerLevelsToSplit.Replace("'", "''");
                        }
                        string listOfCsmContainerLevels = EncloseSeparatedValuesListWithDelimiter(csmContainerLevelsToSplit, ",", "'");
                        // If the option was null or the list comes back empty,
                        // SplitByCustomTrayLevel finds no container level and returns false
                        // without logging anything.
                        success = SplitByCustomTrayLevel(SplitProcesses.ByCsmContainerLevels, listOfCsmContainerLevels);
                    }
                    else
                    {
                        success = SplitByCustomTrayLevel(SplitProcesses.ByCustomTrayLevel, null);
                    }
                    break;

                case SplitProcesses.EntryPointAndFacilityType:
                    success = SplitByEntryPointAndFacilityType();
                    break;

                case SplitProcesses.MPU:
                    success = SplitByMPU();
                    break;

                case SplitProcesses.PalletContainer:
                    success = SplitByPalletContainer();
                    break;

                case SplitProcesses.PhysicalZipAndFacilityType:
                    success = SplitByPhysicalZipAndFacilityType();
                    break;

                case SplitProcesses.Segment:
                    success = SplitBySegment();
                    break;

                case SplitProcesses.ByAutoNonAuto:
                case SplitProcesses.ByOriginDropShip:
                    success = SplitByAutoNonAuto();
                    break;

                case SplitProcesses.OriginDropShip:
                    success = SplitByOriginDropShip();
                    break;

                case SplitProcesses.EVSSplitWBSP:
                    success = SplitByCustomTrayLevelWBSP();
                    break;

                default:
                    // An unknown split type only sets the audit comment. success stays false, and
                    // the timing log below still runs.
                    _Auditing.ProcessComment = "Unknown Split Type";
                    break;
            }

            // Logged on every path, successful or not, with the step name, finished status,
            // original job ID and elapsed seconds since stepStartTime.
            base.LogMessageInfo(_CurrentStep.ToString()
                            + " " + TimeHelpers.FinishedNowMsg(success)
                            + " for JobID " + MDJobIDOriginal
                            + ". " + TimeHelpers.DurationInSeconds(DateTime.Now - stepStartTime), stepStartTime);

            return success;
        }

        /// <summary>
        /// Splits by segment, one output per distinct SegmentID. It requires at least two segment
        /// records, otherwise it warns and returns false. Any exception is logged as a database
        /// error and turned into false.
        /// </summary>
        private bool SplitBySegment()
        {
            bool success = false;
            int resultCount = 0;

            SqlCommand commandDB = new SqlCommand();
            SqlConnection connectionDB = null;

            try
            {
                connectionDB = new SqlConnection(_mdDBConnectionString);
                connectionDB.Open();

                // SELECT TOP 1 COUNT(*) returns a single row holding the total number of segment
                // records, so ExecuteScalar yields that count as an int.
                commandDB.CommandText = "SELECT Top 1 COUNT(*) FROM " + MDFiles.MDFileSegmentsCopied.ToString();
                commandDB.Connection = connectionDB;
                commandDB.CommandTimeout = 600; //seconds

                resultCount = (int)commandDB.ExecuteScalar();

                // Zero or one segment record would give at most one output, the same as the input,
                // so the split is refused here.
                if (resultCount <= 1)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " does not contain multiple segments. Nothing to split."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    //query for list of segments
                    List<string> splitNames = new List<string>();

                    commandDB.CommandText = "Select DISTINCT SegmentID FROM " + MDFiles.MDFileSegmentsCopied.ToString();

                    using (IDataReader iDR = commandDB.ExecuteReader())
                    {
                        int recordCount = 0;
                        while (iDR.Read())
                        {
                            recordCount++;
                            // Split names are upper-cased. A DBNull SegmentID becomes an empty
                            // string through Convert.ToString.
                            splitNames.Add(Convert.ToString(iDR[0]).ToUpper());
                        }

                        // Only a warning, and the split still runs with the distinct names. For
                        // example, 3 segment rows with 2 distinct IDs log this message and produce
                        // 2 split names.
                        if (resultCount != recordCount)
                        {
                            base.LogMessageProcessWarning(base.MDFileSetName + " segment count does not match total distinct row count."
                                                        , MethodBase.GetCurrentMethod().Name);
                        }
                    }

                    // The split names, the run type and CustomNamingConventions travel together in
                    // SplitData, which is all SplitThreadHelper receives.
                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions);

                    // BuildCommonSplitName runs after the SplitData is built and before
                    // SplitThreadHelper, the same order used by every split routine here.
                    BuildCommonSplitName();

                    base.LogMessageInfo("Generating split files by segment...", true);

                    success = SplitThreadHelper(splitData);
                }
            }
            catch (Exception exc)
            {
                base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                // The connection is created inside try, so it can still be null if construction
                // failed; the null check guards the cleanup.
                if (connectionDB != null)
                {
                    connectionDB.Close();
                    connectionDB.Dispose();
                    commandDB.Dispose();
                }
            }
            return success;
        }
        /// <summary>
        /// Splits by container group, one output per distinct ContainerGroupID among non-sibling
        /// CSM rows. A single group is enough to proceed, unlike the segment split, which needs two
        /// segment records.
        /// </summary>
        private bool SplitByContainerGroup()
        {
            bool success = false;

            SqlCommand commandDB = new SqlCommand();
            SqlConnection connectionDB = null;

            try
            {
                int resultCount = 0;

                connectionDB = new SqlConnection(_mdDBConnectionString);
                connectionDB.Open();

                commandDB.Connection = connectionDB;
                commandDB.CommandTimeout = 600; //seconds

                //query for list of container groups
                List<string> splitNames = new List<string>();
                // SiblingFlag<>'Y' leaves out sibling rows. Under SQL comparison rules it also
                // leaves out rows whose SiblingFlag is NULL.
                commandDB.CommandText = "Select DISTINCT ContainerGroupID FROM " + MDFiles.MDFileCSMCopied.ToString()
                                      + " where SiblingFlag<>'Y'";

                using (IDataReader iDR = commandDB.ExecuteReader())
                {
                    while (iDR.Read())
                    {
                        resultCount++;
                        splitNames.Add(Convert.ToString(iDR[0]).ToUpper());
                    }
                }

                // resultCount is counted while reading, so zero means the query returned no groups
                // at all.
                if (resultCount == 0)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " does not contain any containers. Nothing to split."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions);

                    BuildCommonSplitName();

                    base.LogMessageInfo("Generating split files by container group ID...", true);

                    success = SplitThreadHelper(splitData);
                }
            }
            catch (Exception exc)
            {
                base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                if (connectionDB != null)
                {
                    connectionDB.Close();
                    connectionDB.Dispose();
                    commandDB.Dispose();
                }
            }

            return success;
        }
        /// <summary>
        /// Splits by entry point and entry point facility type together, so the same entry point
        /// with two facility types gives two split names.
        /// </summary>
        private bool SplitByEntryPointAndFacilityType()
        {
            bool success = false;

            SqlCommand commandDB = new SqlCommand();
            SqlConnection connectionDB = null;

            try
            {
                int resultCount = 0;

                connectionDB = new SqlConnection(_mdDBConnectionString);
                connectionDB.Open();

                commandDB.Connection = connectionDB;
                commandDB.CommandTimeout = 600; //seconds

                //query for list of entry points
                List<string> splitNames = new List<string>();
                // Each split name has the form "ENTRYPOINT|FACILITYTYPE" after upper-casing. The
                // '|' keeps the two parts separable for whatever later parses the name.
                commandDB.CommandText = "SELECT DISTINCT EntryPoint + '|' + EntryPointFacilityType FROM "
                                      + MDFiles.MDFileCSMCopied.ToString()
                                      + " where SiblingFlag<>'Y'";

                using (IDataReader iDR = commandDB.ExecuteReader())
                {
                    while (iDR.Read())
                    {
                        resultCount++;
                        splitNames.Add(Convert.ToString(iDR[0]).ToUpper());
                    }
                }

                // No rows means the non-sibling CSM records carried no entry point values to group
                // by.
                if (resultCount == 0)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " does not contain any entry points. Nothing to split."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions);

                    BuildCommonSplitName();

                    base.LogMessageInfo("Generating split files by entry facility label ZIP...", true);

                    success = SplitThreadHelper(splitData);
                }
            }
            catch (Exception exc)
            {
                base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                if (connectionDB != null)
                {
                    connectionDB.Close();
                    connectionDB.Dispose();
                    commandDB.Dispose();
                }
            }

            return success;
        }
        /// <summary>
        /// Splits by mail piece unit, one output per "MPUID|SEGMENTID" pair. The split is allowed
        /// only when no container holds trays of more than one mail piece unit.
        /// </summary>
        private bool SplitByMPU()
        {
            bool success = false;

            SqlCommand commandDB = new SqlCommand();
            SqlConnection connectionDB = null;

            try
            {
                int resultCount = 0;

                List<string> splitNames = new List<string>();

                connectionDB = new SqlConnection(_mdDBConnectionString);
                connectionDB.Open();

                #region look for multiple tray mpu's in each container
                // Counts CQT rows whose container also has a row with a different MailPieceUnitID.
                // Any non-zero count means a container would have to land in two outputs.
                commandDB.CommandText = "SELECT Top 1 COUNT(*)"
                                      + " FROM " + MDFiles.MDFileCQTCopied.ToString() + " c1 WHERE EXISTS"
                                      + "(SELECT c2.ContainerID FROM " + MDFiles.MDFileCQTCopied.ToString() + " c2 WHERE c2.ContainerID=c1.ContainerID AND c2.MailPieceUnitID != c1.MailPieceUnitID)";

                commandDB.Connection = connectionDB;
                commandDB.CommandTimeout = 600; //seconds

                // When refused, resultCount stays 0, so the "does not contain any mail piece
                // units" warning below is logged as well and the method returns false.
                if ((int)commandDB.ExecuteScalar() > 0)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " contains multiple MPU's per container. Can't split this data set by MPU ID."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    //query for list of MPU's
                    commandDB.CommandText = "Select DISTINCT MailPieceUnitID + '|' + SegmentID FROM "
                                          + MDFiles.MDFileContainerProductsCopied.ToString();
                    // Split names pair the mail piece unit with its segment, for example
                    // "MPU1|SEG1" and "MPU1|SEG2" are separate outputs. The names come from the
                    // container products table rather than CQT.
                    using (IDataReader iDR = commandDB.ExecuteReader())
                    {
                        while (iDR.Read())
                        {
                            resultCount++;
                            splitNames.Add(Convert.ToString(iDR[0]).ToUpper());
                        }
                    }
                }
                #endregion

                // Reached both when the table was empty and when the multiple-MPU check refused
                // the split.
                if (resultCount == 0)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " does not contain any mail piece units. Nothing to split."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions);
                    BuildCommonSplitName();

                    //we'll pre-query for containers and their parents (to replace any empty parentsw with the child that may have a parent in the complete set of load data).
                    commandDB.CommandText = "select CSM.ContainerID,ParentContainerID,MailPieceUnitID into ContainerIDsForMPUIDs from CSM join CQT on CQT.ContainerID=CSM.ContainerID where ContainerType not in ("
                                          + MDTypes.PalletsListAll() + ") and SiblingFlag<>'Y' group by CSM.ContainerID,ParentContainerID,MailPieceUnitID";
                    // SELECT ... INTO creates ContainerIDsForMPUIDs, so the table must not already
                    // exist in this database. It holds every non-pallet, non-sibling container
                    // with its parent and mail piece unit, and is in place before
                    // SplitThreadHelper runs.
                    commandDB.ExecuteNonQuery();

                    base.LogMessageInfo("Generating split files by Mailpiece Unit ID...", true);

                    success = SplitThreadHelper(splitData);
                }
            }
            catch (Exception exc)
            {
                base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                if (connectionDB != null)
                {
                    connectionDB.Close();
                    connectionDB.Dispose();
                    commandDB.Dispose();
                }
            }

            return success;
        }
        /// <summary>
        /// Splits by pallet container. The first split name is always "Balance", followed by one
        /// entry per pallet, or per configured ID range when CsmPalletContainerIdRangesToSplit is
        /// set. It also creates the ContainerIDsPallets work table, whose ParentContainerID column
        /// sends non-split containers to 'Balance'.
        /// </summary>
        private bool SplitByPalletContainer()
        {
            bool success = false;

            SqlCommand commandDB = new SqlCommand();
            // The connection object is created before try, so the finally block can close and
            // dispose it unconditionally even if the connection was never opened.
            SqlConnection connectionDB = new SqlConnection();

            try
            {
                // Fewer than two pallet containers would give a single output, so the split is
                // refused in the else branch below.
                int numCSMPalletContainers = this.GetNumCSMPalletContainers();
                if (numCSMPalletContainers > 1)
                {
                    connectionDB.ConnectionString = _mdDBConnectionString;
                    connectionDB.Open();
                    commandDB.Connection = connectionDB;
                    commandDB.CommandTimeout = 600; //seconds

                    List<CsmContainerIdDisplayIdPair> palletContainerIdDisplayIdPairs = new List<CsmContainerIdDisplayIdPair>();
                    List<CsmContainerIdDisplayIdPair> resultSetSplitOutPalletIds = new List<CsmContainerIdDisplayIdPair>();

                    // Collects every non-sibling pallet with its internal ContainerID and its
                    // DisplayContainerID. The range matching compares the display IDs.
                    commandDB.CommandText = "Select DISTINCT ContainerID, DisplayContainerID FROM CSM"
                                          + " where ContainerType in "
                                          + MDSqlQueries.GetSqlPalletContainerTypesAll()
                                          + " and SiblingFlag<>'Y'";

                    // Added first, so "Balance" is always the first group handed to SplitData,
                    // ahead of any pallet or range group.
                    resultSetSplitOutPalletIds.Add(new CsmContainerIdDisplayIdPair { ContainerId = "Balance", ContainerIdDisplay = "Balance" });

                    using (IDataReader iDR = commandDB.ExecuteReader())
                    {
                        while (iDR.Read())
                        {
                            CsmContainerIdDisplayIdPair palletContainerIdDisplayIdPair = new CsmContainerIdDisplayIdPair();
                            palletContainerIdDisplayIdPair.ContainerId = iDR["ContainerID"].ToString().ToUpper();
                            palletContainerIdDisplayIdPair.ContainerIdDisplay = iDR["DisplayContainerID"].ToString().ToUpper();
                            palletContainerIdDisplayIdPairs.Add(palletContainerIdDisplayIdPair);
                        }
                    }

                    // With ranges configured, each range becomes one group holding all pallets
                    // whose display ID falls inside it. Pallets outside every range are folded
                    // into "Balance".
                    if (!String.IsNullOrEmpty(_mdSplitterOptions.CsmPalletContainerIdRangesToSplit))
                    {
                        //start from _mdSplitterOptions.CsmPalletContainerIdRangesToSplit
                        string[] ranges = _mdSplitterOptions.CsmPalletContainerIdRangesToSplit.Split(new char[] { ','} );

                        foreach (string range in ranges)
                        {
                            // A range is "low-high" or a single ID. Without a dash, the end equals
                            // the start. For example, "7" becomes "000007" to "000007".
                            string[] containerIdLowToHigh = range.Split(new char[] { '-' });
                            // Padding to six digits lets the string comparison below order numeric
                            // IDs correctly. For example, "12-15" becomes "000012" to "000015", so
                            // display ID "000013" falls inside.
                            string startContainerId = containerIdLowToHigh[0].PadLeft(6, '0');
                            string endContainerId = containerIdLowToHigh.Length == 2 ? containerIdLowToHigh[1].PadLeft(6, '0') : startContainerId;

                            string foundContainerIds = string.Empty;
                            string foundDisplayIds = string.Empty;

                            for (int j = 0; j < palletContainerIdDisplayIdPairs.Count; j++)
                            {
                                CsmContainerIdDisplayIdPair palletContainerIdDisplayIdPair = palletContainerIdDisplayIdPairs[j];

                                string containerId = palletContainerIdDisplayIdPair.ContainerId;
                                string containerIdDisplay = palletContainerIdDisplayIdPair.ContainerIdDisplay;

                                int containerIdDisplay_range_min_compareTo_startContainerId = containerIdDisplay.CompareTo(startContainerId);
                                int containerIdDisplay_range_max_compareTo_endContainerId = containerIdDisplay.CompareTo(endContainerId);
                                // The display ID is kept when it is at or above the start and at
                                // or below the end. This is a string comparison, so it relies on
                                // the display IDs having the same padded width as the range
                                // bounds.
                                if ((0 <= containerIdDisplay_range_min_compareTo_startContainerId) 
                                    && (0 >= containerIdDisplay_range_max_compareTo_endContainerId)
                                    )
                                {
                                    foundContainerIds += containerId + "|";
                                    foundDisplayIds += containerIdDisplay + "|";

                                    // Matched pallets are removed so that a pallet belongs to at
                                    // most the first range containing it, and so that only
                                    // unmatched pallets remain for "Balance". Decrementing j makes
                                    // the loop look again at the index the next pair just moved
                                    // into.
                                    palletContainerIdDisplayIdPairs.Remove(palletContainerIdDisplayIdPair);
                                    --j;
                                }
                            }

                            // A range that matched no pallet adds no group. For example, IDs "A"
                            // and "B" matched in one range become ContainerId "A|B" after the
                            // trailing '|' is cut off.
                            if (!String.IsNullOrEmpty(foundContainerIds))
                            {
                                //foundContainerIds has a trailing '|' which we should remove.
                                foundContainerIds = StringHelpers.Left(foundContainerIds, foundContainerIds.Length - 1);
                                foundDisplayIds = StringHelpers.Left(foundDisplayIds, foundDisplayIds.Length - 1);
                                resultSetSplitOutPalletIds.Add(new CsmContainerIdDisplayIdPair { ContainerId = foundContainerIds, ContainerIdDisplay = foundDisplayIds });
                            }
                        }

                        // We need to make sure the value to assign palletContainerIds is never empty.
                        StringBuilder palletContainerIds = new StringBuilder(1024);
                        // Builds a comma-separated SQL number list of the pallets left over from
                        // every range, for example "101,102". Parsing each ID as a long keeps only
                        // digits in the IN list.
                        foreach (CsmContainerIdDisplayIdPair containerIdDisplayIdPair in palletContainerIdDisplayIdPairs)
                        {
                            long containerIdNumber;
                            if (!long.TryParse(containerIdDisplayIdPair.ContainerId, NumberStyles.Integer, CultureInfo.InvariantCulture, out containerIdNumber))
                            {
                                // The exception is caught by the outer handler, logged as a
                                // database error, and makes the method return false before any
                                // work table is created.
                                throw new FormatException("Pallet container ID '" + containerIdDisplayIdPair.ContainerId + "' is not numeric.");
                            }
                            if (0 < palletContainerIds.Length)
                            {
                                palletContainerIds.Append(",");
                            }
                            palletContainerIds.Append(containerIdNumber.ToString(CultureInfo.InvariantCulture));
                        }
                        // When every pallet matched some range, the list would be empty and "IN
                        // ()" would be invalid SQL. "0" stands in so the query still parses.
                        if (0 == palletContainerIds.Length)
                        {
                            palletContainerIds.Append("0");
                        }

                        StringBuilder csmSelectQuery = new StringBuilder(1024);

                        csmSelectQuery.Append("select ContainerID");
                        csmSelectQuery.Append(",ParentContainerID=");
                        csmSelectQuery.Append(" Case");
                        // Leftover pallets themselves, and any container directly under a leftover
                        // pallet, get the parent 'Balance'. All other containers keep their real
                        // parent.
                        csmSelectQuery.Append(" When ContainerID in (" + palletContainerIds.ToString() + ") Then 'Balance'");
                        csmSelectQuery.Append(" When ParentContainerID in (" + palletContainerIds.ToString() + ") Then 'Balance'");
                        csmSelectQuery.Append(" Else ParentContainerID");
                        csmSelectQuery.Append(" End");
                        csmSelectQuery.Append(",ContainerType");
                        csmSelectQuery.Append(",( Case");
                        // IsPallet is 1 for any pallet container type and 0 otherwise. It is
                        // stored beside each container in the work table.
                        csmSelectQuery.Append(" When ContainerType in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + " Then 1");
                        csmSelectQuery.Append(" Else 0");
                        csmSelectQuery.Append(" End ) as IsPallet");
                        // SELECT ... INTO creates ContainerIDsPallets, so the table must not
                        // already exist. It covers every non-sibling CSM container.
                        csmSelectQuery.Append(" into ContainerIDsPallets");
                        csmSelectQuery.Append(" from CSM where SiblingFlag<>'Y'");

                        commandDB.CommandText = csmSelectQuery.ToString();
                        commandDB.ExecuteNonQuery();
                    }
                    else
                    {
                        // Without ranges, each pallet is its own group beside "Balance": the query
                        // below gives every parentless non-pallet container the 'Balance' parent,
                        // while pallets keep their own parent value.
                        resultSetSplitOutPalletIds.AddRange(palletContainerIdDisplayIdPairs);

                        // A container whose ParentContainerID is not empty keeps it unchanged. A
                        // pallet with an empty parent also keeps the empty value, because only
                        // non-pallet types are rewritten to 'Balance'.
                        commandDB.CommandText = "select ContainerID,ParentContainerID= Case When ParentContainerID = '' Then Case When ContainerType not in "
                            + MDSqlQueries.GetSqlPalletContainerTypesAll() 
                            + " Then 'Balance' Else ParentContainerID End Else ParentContainerID End,ContainerType,( Case When ContainerType in "
                            + MDSqlQueries.GetSqlPalletContainerTypesAll()
                            + " Then 1 Else 0 End ) as IsPallet into ContainerIDsPallets from CSM where SiblingFlag<>'Y'";

                        commandDB.ExecuteNonQuery();
                    }

                    // This constructor takes the ID/display pairs rather than plain names, and the
                    // argument order differs from the other SplitData calls.
                    SplitData splitData = new SplitData(SplitProcessToRun, CustomNamingConventions, resultSetSplitOutPalletIds);

                    BuildCommonSplitName();

                    base.LogMessageInfo("Generating split files by pallet container...", true);

                    success = SplitThreadHelper(splitData);
                }
                else
                {
                    // This path is taken when GetNumCSMPalletContainers reports zero or one
                    // pallet.
                    string logMessage = base.MDFileSetName + " does not contain multiple pallet containers. Nothing to split.";
                    base.LogMessageProcessWarning(logMessage, MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
            }
            catch (Exception exc)
            {
                string logMessage = base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc);
                base.LogMessageProcessError(logMessage, MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                connectionDB.Close();
                connectionDB.Dispose();
                commandDB.Dispose();
            }

            return success;
        }
        /// <summary>
        /// Same pattern as the entry point split, but keyed on the entry point delivery ZIP+4 plus
        /// the facility type, giving names like "ZIP4|FACILITYTYPE".
        /// </summary>
        private bool SplitByPhysicalZipAndFacilityType()
        {
            bool success = false;

            SqlCommand commandDB = new SqlCommand();
            SqlConnection connectionDB = null;

            try
            {
                int resultCount = 0;

                connectionDB = new SqlConnection(_mdDBConnectionString);
                connectionDB.Open();

                commandDB.Connection = connectionDB;
                commandDB.CommandTimeout = 600; //seconds

                //query for list of entry points
                List<string> splitNames = new List<string>();
                // The '|' in the concatenation keeps the ZIP+4 and the facility type apart inside
                // one split name.
                commandDB.CommandText = "SELECT DISTINCT EPDeliveryZip4 + '|' + EntryPointFacilityType FROM " + MDFiles.MDFileCSMCopied.ToString()
                                      + " where SiblingFlag<>'Y'";
                 
                using (IDataReader iDR = commandDB.ExecuteReader())
                {
                    while (iDR.Read())
                    {
                        resultCount++;
                        splitNames.Add(Convert.ToString(iDR[0]).ToUpper());
                    }
                }

                // The warning text matches the entry point split, because both group on entry
                // point data.
                if (resultCount == 0)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " does not contain any entry points. Nothing to split."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions);

                    BuildCommonSplitName();

                    base.LogMessageInfo("Generating split files by entry facility ZIP+4...", true);

                    success = SplitThreadHelper(splitData);
                }
            }
            catch (Exception exc)
            {
                base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                if (connectionDB != null)
                {
                    connectionDB.Close();
                    connectionDB.Dispose();
                    commandDB.Dispose();
                }
            }

            return success;
        }
        /// <summary>
        /// Splits into exactly two outputs, "Auto" and "NonAuto". It needs at least one segment
        /// record, and it creates two complementary handling unit tables before the split runs.
        /// </summary>
        private bool SplitByAutoNonAuto()
        {
            bool success = false;

            SqlCommand commandDB = new SqlCommand();
            SqlConnection connectionDB = null;

            try
            {
                connectionDB = new SqlConnection(_mdDBConnectionString);
                connectionDB.Open();

                commandDB.CommandText = "SELECT Top 1 COUNT(*) FROM " + MDFiles.MDFileSegmentsCopied.ToString();
                commandDB.Connection = connectionDB;
                commandDB.CommandTimeout = 600; //seconds

                // Only the presence of segment records is checked here, unlike SplitBySegment,
                // which needs more than one.
                if ((int)commandDB.ExecuteScalar() == 0)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " does not contain any segments. Nothing to split."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    List<string> splitNames = new List<string>();
                    
                    // The names are fixed, so the split always produces these two groups, however
                    // the containers fall between them.
                    splitNames.Add("Auto");
                    splitNames.Add("NonAuto");

                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions );

                    BuildCommonSplitName();

                    // ContainerIDsHandlingUnitsAuto takes the non-pallet, non-sibling containers
                    // returned by the automation subquery. SELECT ... INTO means the table must
                    // not already exist.
                    commandDB.CommandText = "select ContainerID,ParentContainerID into ContainerIDsHandlingUnitsAuto from CSM where ContainerID in("
                                          + MDSqlQueries.GetSQLAutoContainerIDsSubquery() 
                                          + ") and ContainerType not in ("
                                          + MDTypes.PalletsListAll() + ") and SiblingFlag<>'Y'";
                    commandDB.ExecuteNonQuery();

                    // Same filters with NOT IN, so every non-pallet, non-sibling container lands
                    // in exactly one of the two tables. If the subquery returns a NULL
                    // ContainerID, SQL NOT IN matches no row.
                    commandDB.CommandText = "select ContainerID,ParentContainerID into ContainerIDsHandlingUnitsOther from CSM where ContainerID not in("
                                          + MDSqlQueries.GetSQLAutoContainerIDsSubquery() 
                                          + ") and ContainerType not in ("
                                          + MDTypes.PalletsListAll() + ") and SiblingFlag<>'Y'";
                    commandDB.ExecuteNonQuery();

                    base.LogMessageInfo("Generating split files by automation and non-automation...", true);

                    success = SplitThreadHelper(splitData);
                }
            }
            catch (Exception exc)
            {
                base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                if (connectionDB != null)
                {
                    connectionDB.Close();
                    connectionDB.Dispose();
                    commandDB.Dispose();
                }
            }

            return success;
        }
        /// <summary>
        /// Splits handling units into two groups by container level. The level comes either from
        /// the supplied list (the ByCsmContainerLevels types, marked "ByList") or from the header's
        /// custom split tray level. Both handling unit tables are created before SplitThreadHelper
        /// runs, and the split runs only if both were created.
        /// </summary>
        private bool SplitByCustomTrayLevel(SplitProcesses splitType, string listOfCsmContainerLevels)
        {
            bool success = false;

            try
            {
                // Custom split - containers at designated level for split
                // Auto, Non Auto.
                string customContainerLevel = String.Empty;
                bool gotContainerLevel = false;
                if (SplitProcesses.ByCsmContainerLevelsNonAuto == splitType
                    || SplitProcesses.ByCsmContainerLevelsAuto == splitType
                    || SplitProcesses.ByCsmContainerLevels == splitType)
                {
                    // For the list-based types the level value is the marker "ByList", and the
                    // quoted value list is passed on to the SQL builder below.
                    gotContainerLevel = !String.IsNullOrEmpty(listOfCsmContainerLevels);
                    customContainerLevel = "ByList";
                }
                else
                {
                    // Reads the custom split tray level from the header data. It is upper-cased so
                    // that later comparisons do not depend on case.
                    gotContainerLevel = HDR.GetCustomSplitTrayLevel(_mdDBConnectionString, out customContainerLevel);
                    customContainerLevel = customContainerLevel.ToUpper();
                }

                // When no level was found, nothing is logged and the method returns false.
                if (gotContainerLevel)
                {
                    List<string> splitNames = new List<string>();
                    
                    // Only the names change with this flag, "5D"/"Non5D" instead of
                    // "CustomAuto"/"CustomOther". The work tables below are always built with the
                    // CustomAuto and CustomOther selectors.
                    if (useAlternateCustomTrayLevelSplitNames)
                    {
                        splitNames.Add("5D");
                        splitNames.Add("Non5D");
                    } 
                    else
                    {
                        splitNames.Add("CustomAuto");
                        splitNames.Add("CustomOther");
                    }

                    // The container level is passed into SplitData, so the split run has the same
                    // level that selected the table contents.
                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions, customContainerLevel);         
                    
                    BuildCommonSplitName();

                    //we'll pre-query for handling unit containers and their parents
                    try
                    {
                        // This inner try keeps table creation errors apart from the outer handler.
                        // A failure here logs a database error and skips SplitThreadHelper.
                        using (SqlConnection connectionDB = new SqlConnection(_mdDBConnectionString))
                        {
                            connectionDB.Open();

                            using (SqlCommand commandDB = new SqlCommand())
                            {
                                commandDB.Connection = connectionDB;
                                commandDB.CommandTimeout = 600; //seconds

                                // The WHERE clause comes entirely from
                                // GetSQLCustomSplitTrayLevelCSMID, built with the "CustomAuto"
                                // selector, the level and the optional list. Pallets and sibling
                                // rows are then left out.
                                commandDB.CommandText = "select ContainerID,ParentContainerID into ContainerIDsHandlingUnitsAuto from CSM where"
                                    + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID("CustomAuto", customContainerLevel, listOfCsmContainerLevels)
                                    + " and ContainerType not in ("
                                    + MDTypes.PalletsListAll() + ") and SiblingFlag<>'Y'";
                                commandDB.ExecuteNonQuery();

                                // Built the same way with the "CustomOther" selector to fill the
                                // second table. Both use SELECT ... INTO, so neither table may
                                // already exist.
                                commandDB.CommandText = "select ContainerID,ParentContainerID into ContainerIDsHandlingUnitsOther from CSM where"
                                    + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID("CustomOther", customContainerLevel, listOfCsmContainerLevels)
                                    + " and ContainerType not in ("
                                    + MDTypes.PalletsListAll() + ") and SiblingFlag<>'Y'";
                                commandDB.ExecuteNonQuery();
                            }
                        }
                        // Reached only after both tables were created without an exception.
                        success = true;
                    }
                    catch (Exception exc)
                    {
                        base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                                  , MethodBase.GetCurrentMethod().Name);
                        success = false;
                    }

                    if (success)
                    {
                        base.LogMessageInfo("Generating split files by custom tray level...", true);

                        success = SplitThreadHelper(splitData);
                    }
                }
            }
            catch (Exception exc)
            {
                // Catches failures outside the table creation, such as reading the tray level or
                // running the split itself.
                base.LogMessageProcessError("Threw Exception. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Builds the split for the WBSP type from the header's custom split tray level. That same
        /// string gives the split names and is stored in SplitData.UserOptions for the split run.
        /// It has no exception handling of its own.
        /// </summary>
        private bool SplitByCustomTrayLevelWBSP()
        {
            string customContainerLevel = String.Empty;
            
            // The boolean result is not checked. Whatever customContainerLevel holds afterwards is
            // parsed for names below.
            HDR.GetCustomSplitTrayLevel(_mdDBConnectionString, out customContainerLevel);

            List<string> setNames =  GetSplitNamesWBSP(customContainerLevel);

            SplitData splitData = new SplitData(SplitProcesses.EVSSplitWBSP, setNames, CustomNamingConventions);            
            // UserOptions carries the full option string, not just the names derived from it.
            splitData.UserOptions = customContainerLevel; 
            BuildCommonSplitName();
                
            base.LogMessageInfo("Generating split files by WBI Token...", true);

            return SplitThreadHelper(splitData);

        }

        private string GetAdditionalFolderWBSP(string userOptions)
        {
            Match match = RegEx.RegExMatch("FN=\"(?<FolderName>.+)\"", userOptions);
            if (match.Groups.Count > 0)
            {
                return match.Groups["FolderName"].Value;
            }
            return String.Empty;
        }
        /// <summary>
        /// Turns the option string into output set names. Only the part before the first ';' is
        /// searched, by plain substring tests, so each token appears at most once and always in the
        /// fixed order OFS, DOM, SCF5D, NDC5D, NS5D.
        /// </summary>
        private List<string> GetSplitNamesWBSP(string userOptions)
        {
            List<string> options = new List<string>();
            string[] parseUp = userOptions.Split(new char[]{';'});
            // Split always returns at least one element, even for an empty string. An option
            // string with no known token therefore ends up with only "BAL".
            if (parseUp.Count() > 0)
            {
                // First element has a list of all active containers to split out.
                // We will use the presence of each to indicate what needs to be split out in the output dataset.
                if (parseUp[0].Contains("OFS"))
                {
                    options.Add("OFS");
                }
                if (parseUp[0].Contains("DOM"))
                {
                    options.Add("DOM");
                }
                // The checks are substring checks. "SCF5D", "NDC5D" and "NS5D" are tested as whole
                // tokens, so the shorter text "5D" alone adds nothing.
                if (parseUp[0].Contains("SCF5D"))
                {
                    options.Add("SCF5D");
                }
                if (parseUp[0].Contains("NDC5D"))
                {
                    options.Add("NDC5D");
                }
                if (parseUp[0].Contains("NS5D"))
                {
                    options.Add("NS5D");
                }
            }

            // "BAL" is added unless the tokens are exactly OFS and DOM, because those two together
            // leave no balance. For example, "OFS,DOM;..." gives [OFS, DOM], "OFS;..." gives [OFS,
            // BAL], and "OFS,DOM,NS5D;..." gives [OFS, DOM, NS5D, BAL].
            if (options.Count != 2 || !options.Contains("DOM") || !options.Contains("OFS"))
            {
                if (!options.Contains("BAL"))
                {
                    options.Add("BAL");
                }
            }

            return options;
        }

        /// <summary>
        /// Splits into "Origin" and "DropShip" outputs. It follows the same steps as
        /// SplitByAutoNonAuto, but uses the origin container subquery to fill the two handling unit
        /// tables.
        /// </summary>
        private bool SplitByOriginDropShip()
        {
            bool success = false;

            SqlCommand commandDB = new SqlCommand();
            SqlConnection connectionDB = null;

            try
            {
                connectionDB = new SqlConnection(_mdDBConnectionString);
                connectionDB.Open();

                commandDB.CommandText = "SELECT Top 1 COUNT(*) FROM " + MDFiles.MDFileSegmentsCopied.ToString();
                commandDB.Connection = connectionDB;
                commandDB.CommandTimeout = 600; //seconds

                // At least one segment record is required. Otherwise there is nothing to split,
                // and the method warns and returns false.
                if ((int)commandDB.ExecuteScalar() == 0)
                {
                    base.LogMessageProcessWarning(base.MDFileSetName + " does not contain any segments. Nothing to split."
                                                , MethodBase.GetCurrentMethod().Name);
                    success = false;
                }
                else
                {
                    List<string> splitNames = new List<string>();

                    // Fixed names, listed in the same order as the two work tables below.
                    splitNames.Add("Origin");
                    splitNames.Add("DropShip");

                    SplitData splitData = new SplitData(SplitProcessToRun, splitNames, CustomNamingConventions);

                    BuildCommonSplitName();

                    // The "Auto" table name is reused here to hold the origin containers, meaning
                    // the non-pallet, non-sibling containers returned by the origin subquery.
                    commandDB.CommandText = "select ContainerID,ParentContainerID into ContainerIDsHandlingUnitsAuto from CSM where ContainerID in("
                                          + MDSqlQueries.GetSQLOriginContainerIDsSubquery() 
                                          + ") and ContainerType not in ("
                                          + MDTypes.PalletsListAll() + ") and SiblingFlag<>'Y'";
                    commandDB.ExecuteNonQuery();

                    // The complement of the origin set goes into the "Other" table. Every
                    // non-pallet, non-sibling container lands in one of the two tables, and both
                    // must not already exist for SELECT ... INTO to succeed.
                    commandDB.CommandText = "select ContainerID,ParentContainerID into ContainerIDsHandlingUnitsOther from CSM where ContainerID not in("
                                          + MDSqlQueries.GetSQLOriginContainerIDsSubquery() 
                                          + ") and ContainerType not in ("
                                          + MDTypes.PalletsListAll() + ") and SiblingFlag<>'Y'";
                    commandDB.ExecuteNonQuery();

                    base.LogMessageInfo("Generating split files by Origin and Drop Ship...", true);

                    success = SplitThreadHelper(splitData);
                }
            }
            catch (Exception exc)
            {
                base.LogMessageProcessError(base.DBName + " database error occurred. " + StringHelpers.GetExceptionMessage(exc)
                                          , MethodBase.GetCurrentMethod().Name);
                success = false;
            }
            finally
            {
                if (connectionDB != null)
                {
                    connectionDB.Close();
                    connectionDB.Dispose();
                    commandDB.Dispose();
                }
            }

            return success;
        }

        #endregion
        #endregion
    }
}
