/*
 * Looks up tray, container and sibling records by barcode in a SQL Server database, and writes
 * action rows to WelleviaLog. The class reaches the database in two ways. The wbDBEntities context
 * given to the constructor serves the entity store queries and the log insert. The stored
 * connection string backs the hand-written ADO.NET queries, and each of those opens and closes its
 * own connection. Add-sibling lookups read IMBM, IMBMAddSibling or WelleviaLog; delete lookups
 * read IMBM or WelleviaLog, and CheckBarcodeIsOnlySiblingForLogical counts rows in IMBM and IMBML.
 * Each ADO.NET lookup catches any failure and throws a new Exception carrying only the inner
 * message.
 */
namespace daltebex.brineTia
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using daltebex.DABOEF;
    using static APIwbDB;
    using System.Data.Objects;

    /// <summary>
    /// Each instance pairs one entity context with one connection string; Dispose releases the
    /// context together with the manager.
    /// </summary>
    public class brineTiaManager : IDisposable
    {
        /// <summary>
        /// Every ADO.NET method builds a fresh SqlConnection from this string, so those methods do
        /// not depend on the entity context and still run after Dispose.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// The manager takes ownership of the caller's context, because Dispose disposes it and
        /// sets the field to null; after that, the context-backed methods would fail on the null
        /// field.
        /// </summary>
        private wbDBEntities _Context;

        /// <summary>
        /// Neither argument is checked here. A bad context shows up only when a context-backed
        /// method runs, and a bad connection string only when a connection opens.
        /// </summary>
        public brineTiaManager(wbDBEntities context, string connString)
        {
            this._connectionString = connString;
            this._Context = context;
        }

        /// <summary>
        /// Returns the first IMBM row matching both barcodes, or null. With tracking on, the row is
        /// attached to the context's IMBMs set, and OverwriteChanges replaces any tracked copy's
        /// values with the store values. With tracking off, the row comes back detached, so
        /// SaveChanges ignores edits made to it.
        /// </summary>
        public IMBM GetIMBMByIMbBarcode(string beforeIMB10Barcode, string barcode, bool isChangesTracking)
        {
            // Both values travel as SqlParameters rather than being formatted into the SQL text.
            var whereClause = @"[IMB24Barcode] = @barcode AND [BeforeIMB10Barcode] = @beforeIMB10Barcode";
            var commandText = string.Format("Select * from IMBM Where ({0})", whereClause);
            var imbMs = _Context.ExecuteStoreQuery<IMBM>(commandText, "IMBMs", isChangesTracking ? MergeOption.OverwriteChanges : MergeOption.NoTracking, new SqlParameter("@barcode", barcode), new SqlParameter("@beforeIMB10Barcode", beforeIMB10Barcode));
            return imbMs.FirstOrDefault();
        }

        /// <summary>
        /// Same lookup by IMB24Barcode alone. If several rows share the barcode, which one
        /// FirstOrDefault returns depends on the server's row order, since there is no ORDER BY.
        /// </summary>
        public IMBM GetIMBMByIMB24Barcode(string barcode, bool isChangesTracking)
        {
            var whereClause = @"[IMB24Barcode] = @barcode";
            var commandText = string.Format("Select * from IMBM Where ({0})", whereClause);
            var imbMs = _Context.ExecuteStoreQuery<IMBM>(commandText, "IMBMs", isChangesTracking ? MergeOption.OverwriteChanges : MergeOption.NoTracking, new SqlParameter("@barcode", barcode));
            return imbMs.FirstOrDefault();
        }

        /// <summary>
        /// Fetches every IMBM row whose IMB24Barcode is in the given list, using one numbered
        /// parameter per barcode.
        /// </summary>
        public List<IMBM> GetIMBMByIMB24Barcodes(bool isChangesTracking, params string[] barcodes)
        {
            // Parameter names are positional: for barcodes {"A", "B"} this yields @barcode0 and
            // @barcode1, and the parameters built below pair each name with the value at the same
            // index.
            var parameterNames = barcodes.Select((b, i) => "@barcode" + i).ToArray();
            // With the example above, the clause becomes [IMB24Barcode] in (@barcode0, @barcode1).
            var whereClause = string.Format("[IMB24Barcode] in ({0})", string.Join(", ", parameterNames));
            var commandText = string.Format("Select * from IMBM Where ({0})", whereClause);
            // A null barcode is sent as an empty string, so it matches rows whose barcode is
            // empty, not rows where it is NULL. Each parameter is cast to object because
            // ExecuteStoreQuery takes its parameters as an object array.
            var parameters = barcodes.Select((b, i) => (object)new SqlParameter(parameterNames[i], (object)b ?? string.Empty)).ToArray();
            var imbMs = _Context.ExecuteStoreQuery<IMBM>(commandText, "IMBMs", isChangesTracking ? MergeOption.OverwriteChanges : MergeOption.NoTracking, parameters);
            // ToList reads all matching rows before returning.
            return imbMs.ToList();
        }

        /// <summary>
        /// Returns all IMBM rows for one container, tracked or detached according to
        /// isChangesTracking.
        /// </summary>
        public List<IMBM> GetIMBMsByContainerID(int containerId, bool isChangesTracking)
        {
            var whereClause = @"[ContainerID] = @containerId";
            var commandText = string.Format("Select * from IMBM Where ({0})", whereClause);
            var imbMs = _Context.ExecuteStoreQuery<IMBM>(commandText, "IMBMs", isChangesTracking ? MergeOption.OverwriteChanges : MergeOption.NoTracking, new SqlParameter("@containerId", containerId));
            return imbMs.ToList();
        }


        /// <summary>
        /// Returns only the first row matching both container and ClaSysID, or null, and the result
        /// is always detached whatever the caller wants.
        /// </summary>
        public IMBM GetIMBMsByContainerIdAndClaSysId(int containerId, int claSysID)
        {
            var whereClause = @"[ContainerID] = @containerId AND [ClaSysID] = @claSysID";
            var commandText = string.Format("Select * from IMBM Where ({0})", whereClause);
            var imbMs = _Context.ExecuteStoreQuery<IMBM>(commandText, "IMBMs", MergeOption.NoTracking, new SqlParameter("@containerId", containerId), new SqlParameter("@claSysID", claSysID));
            return imbMs.FirstOrDefault();
        }

        /// <summary>
        /// Collects Tray objects for a piece's container. IMBM rows come first: those with the
        /// record's ClaSysID whose ContainerID or SiblingParentContainerID equals the record's
        /// ContainerID. IMBMAddSibling rows with that SiblingParentContainerID follow them in the
        /// same list.
        /// </summary>
        public List<Tray> GetIMBMsByParentContainerID(IMPieceBarcodeRecord pieceBarcodeRecord)
        {
            // Both ids are ints formatted into the text. For example, ClaSysID 7 and ContainerID
            // 42 give [ClaSysID] = 7 AND ([ContainerID] = '42' OR [SiblingParentContainerID] =
            // 42).
            var query = string.Format(@"SELECT 
[ClaSysID],[IMB24Barcode],[LabelDestLine1],[LabelDestLine2],[LabelContentLine1],[LabelContentLine2],[EntryOriginPoint]
,[LabelUserLine1],[LabelUserLine2],[ContainerLabelCINCode],[OriginalJobID],[ContainerDestZip],[DisplayContainerID]
,[ContainerType],[TrayPreparationType],[LocaleKey], [ContainerID], [IsSibling], [SiblingParentContainerID]
	FROM [wbdb].[dbo].[IMBM] 
		WHERE [IMBMID] > 0 AND [ClaSysID] = {0} AND ([ContainerID] = '{1}' OR [SiblingParentContainerID] = {1})", pieceBarcodeRecord.ClaSysID, pieceBarcodeRecord.ContainerID);

            // This select omits ContainerID and IsSibling, so Tray is built from fewer columns for
            // these rows than for the IMBM rows.
            var queryForSibling = string.Format(@"SELECT 
[ClaSysID],[IMB24Barcode],[LabelDestLine1],[LabelDestLine2],[LabelContentLine1],[LabelContentLine2],[EntryOriginPoint]
,[LabelUserLine1],[LabelUserLine2],[ContainerLabelCINCode],[OriginalJobID],[ContainerDestZip],[DisplayContainerID]
,[ContainerType],[TrayPreparationType],[LocaleKey], [SiblingParentContainerID]
	FROM [wbdb].[dbo].[IMBMAddSibling] 
		WHERE [IMBMAddSiblingID] > 0 AND [ClaSysID] = {0} AND [SiblingParentContainerID] = {1}", pieceBarcodeRecord.ClaSysID, pieceBarcodeRecord.ContainerID);


            var trays = new List<Tray>();

            try
            {
                // A connection of its own means these queries do not share the entity context's
                // connection or transaction.
                using (var conn = new SqlConnection(_connectionString))
	            {
                    conn.Open();

                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = query;
                        cmmd.Connection = conn;
                        // A CommandTimeout of 0 lets the command wait with no time limit.
                        cmmd.CommandTimeout = 0;

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    var tray = new Tray(reader);
                                    trays.Add(tray);
                                }
                            }
                        }
                    }


                    // This second command reuses the open connection. The first reader has already
                    // been disposed, which matters because a connection without multiple active
                    // result sets allows only one open reader at a time.
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = queryForSibling;
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    var tray = new Tray(reader);
                                    trays.Add(tray);
                                }
                            }
                        }
                    }

                    // Finding nothing in both tables counts as a failure. This throw is caught
                    // below and rethrown with the ReprintTray message, so the caller sees both
                    // texts joined.
                    if (trays.Count == 0)
                    {
                        throw new Exception (string.Format("No records were found in DB in IMBM table for criteria SiblingParentContainerID = {0} and ClaSysID = {1}", pieceBarcodeRecord.ContainerID, pieceBarcodeRecord.ClaSysID));
                    }
                    return trays;
	            }
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried over; the original exception and its stack trace are
                // not attached as InnerException.
                throw new Exception(string.Format("Can not get ReprintTray for SiblingParentContainerID = {0} and ClaSysID = {1} from IMBM. Error: {2}", pieceBarcodeRecord.ContainerID, pieceBarcodeRecord.ClaSysID, ex.Message));
            }
        }


        /// <summary>
        /// Treats the first nine characters of each barcode as its destination and compares them
        /// ignoring case, so "ABCDEFGHI1" and "abcdefghi2" count as the same. A null barcode, or
        /// one of nine characters or fewer, yields an empty destination. Two such barcodes
        /// therefore compare equal, while one short and one long compare unequal.
        /// </summary>
        public bool AreDestinationsTheSame(string survivorBarcode, string deletedBarcode)
        {
            var survivorDestination = string.Empty;
            var deletedDestination = string.Empty;
            // The test is Length > 9, so a barcode of exactly nine characters also gets an empty
            // destination.
            if (!string.IsNullOrEmpty(survivorBarcode) && survivorBarcode.Length > 9)
            {
                survivorDestination = survivorBarcode.Substring(0, 9);
            }
            if (!string.IsNullOrEmpty(deletedBarcode) && deletedBarcode.Length > 9)
            {
                deletedDestination = deletedBarcode.Substring(0, 9);
            }
            if (string.Equals(survivorDestination, deletedDestination, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the first IMBM row with this IMB24Barcode into an ItemForAddSibling, or returns
        /// null when there is none. Other failures, including a DBNull that breaks the int casts,
        /// come back as the wrapped Exception.
        /// </summary>
        public ItemForAddSibling GetIMBMByBarcode(string barcode)
        {
            var query = @"SELECT 
[ClaSysID],[IMB24Barcode],[LabelDestLine1],[LabelDestLine2],[LabelContentLine1],[LabelContentLine2],[EntryOriginPoint]
,[LabelUserLine1],[LabelUserLine2],[ContainerLabelCINCode],[OriginalJobID],[ContainerDestZip],[DisplayContainerID]
,[ContainerType],[TrayPreparationType],[LocaleKey],[IMBType],[USPSMailerID],[ClaSysID], [SiblingParentContainerID], [ContainerID], [IsSibling]
	FROM [wbdb].[dbo].[IMBM] 
		WHERE [IMBMID] > 0 AND [IMB24Barcode] = @barcode";

            // Created before the query but returned only when a row is read.
            var item = new ItemForAddSibling();

            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = query;
                        cmmd.Parameters.AddWithValue("@barcode", barcode ?? string.Empty);
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        // The connection opens only after the command is set up, and the using
                        // blocks close it on every return or throw.
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                item.ExistingTray = new Tray(reader);
                                // The int casts need non-null columns. The mailer id goes through
                                // Convert.ToString, which turns DBNull into an empty string.
                                item.IMBType = (int) reader["IMBType"];
                                item.MID = Convert.ToString(reader["USPSMailerID"]);
                                // ClaSysID appears twice in the select list; reading by name takes
                                // the first matching column.
                                item.ClaSysID = (int)reader["ClaSysID"];
                                return item;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get Tray for IMB24Barcode = {0} from IMBM. Error: {1}", barcode, ex.Message));
            }
        }

        /// <summary>
        /// Same shape as GetIMBMByBarcode, but reads IMBMAddSibling and treats a miss as an error
        /// instead of returning null.
        /// </summary>
        public ItemForAddSibling GetIMBMAddSiblingByBarcode(string barcode)
        {
            var item = new ItemForAddSibling();

            var query = @"SELECT 
[IMBType],[USPSMailerID]
,[LabelDestLine1],[LabelDestLine2],[LabelContentLine1],[LabelContentLine2],[EntryOriginPoint]
,[LabelUserLine1],[LabelUserLine2],[ContainerLabelCINCode],[OriginalJobID],[ContainerDestZip],[DisplayContainerID]
,[ContainerType],[TrayPreparationType],[LocaleKey],[ClaSysID],[IMB24Barcode], [SiblingParentContainerID]
	FROM [wbdb].[dbo].[IMBMAddSibling] 
		WHERE [IMBMAddSiblingID] > 0 AND [IMB24Barcode] = @barcode";

            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = query;
                        cmmd.Parameters.AddWithValue("@barcode", barcode ?? string.Empty);
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                item.ExistingTray = new Tray(reader);
                                item.IMBType = (int)reader["IMBType"];
                                item.MID = Convert.ToString(reader["USPSMailerID"]);
                                return item;
                            }
                            else
                            {
                                // This throw happens inside the try, so the catch below rewraps it
                                // and the final message holds both texts.
                                throw new Exception(string.Format("No records were found in DB in IMBMAddSibling table for criteria IMB24Barcode = {0}", barcode));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get Tray for IMB24Barcode = {0} from IMBMAddSibling. Error: {1}", barcode, ex.Message));
            }
        }

        /// <summary>
        /// This runs in two steps. ClaSysID comes from the first action-1 WelleviaLog row whose
        /// Barcode2 matches. The tray, IMBType and MID come from IMBMAddSibling for the same
        /// barcode. A miss in either step throws.
        /// </summary>
        public ItemForAddSibling GetWelleviaLogByBarcode(string barcode)
        {
            // Rows that WriteRecordToWittierLog writes with action "1" and this barcode as
            // barcode2 fit this filter.
            var queryForClaSys = @"SELECT 
[ClaSysID], [Barcode2]
	FROM [wbdb].[dbo].[WelleviaLog] 
		WHERE [WelleviaLogID] > 0 AND [Action] = 1 AND [Barcode2] = @barcode";

            // One item spans both steps: step one fills ClaSysID, and step two adds the tray,
            // IMBType and MID.
            ItemForAddSibling item = new ItemForAddSibling();
            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = queryForClaSys;
                        cmmd.Parameters.AddWithValue("@barcode", barcode ?? string.Empty);
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                item.ClaSysID = (int) reader["ClaSysID"];
                            }
                            else
                            {
                                // Both this throw and any read failure leave through the
                                // WelleviaLog-wrapped exception below, so the second step never
                                // runs.
                                throw new Exception(string.Format("No records were found in DB in IMBM and in WelleviaLog table for criteria IMB24Barcode = {0}", barcode));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get Tray for IMB24Barcode = {0} from WelleviaLog. Error: {1}", barcode, ex.Message));
            }

                // Step two opens a second connection and looks up the same barcode in
                // IMBMAddSibling.
                var queryForTray = @"SELECT 
[IMBType],[USPSMailerID]
,[LabelDestLine1],[LabelDestLine2],[LabelContentLine1],[LabelContentLine2],[EntryOriginPoint]
,[LabelUserLine1],[LabelUserLine2],[ContainerLabelCINCode],[OriginalJobID],[ContainerDestZip],[DisplayContainerID]
,[ContainerType],[TrayPreparationType],[LocaleKey],[ClaSysID],[IMB24Barcode]
	FROM [wbdb].[dbo].[IMBMAddSibling] 
		WHERE [IMBMAddSiblingID] > 0 AND [IMB24Barcode] = @barcode";

            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = queryForTray;
                        cmmd.Parameters.AddWithValue("@barcode", barcode ?? string.Empty);
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                item.ExistingTray = new Tray(reader);
                                item.IMBType = (int) reader["IMBType"];
                                item.MID = Convert.ToString(reader["USPSMailerID"]);
                                return item;
                            }
                            else
                            {
                                throw new Exception(string.Format("No records were found in DB in IMBMAddSibling table for criteria IMB24Barcode = {0}", barcode));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get Tray for IMB24Barcode = {0} from IMBMAddSibling. Error: {1}", barcode, ex.Message));
            }
        }

        /// <summary>
        /// Returns null when the barcode is not in IMBM, so callers can fall back to the
        /// WelleviaLog lookup.
        /// </summary>
        public ItemForDeleteSibling GetBarcodeFromIMBMForDelete(string barcode)
        {
            // Reads only the four fields the delete checks use.
            var query = @"SELECT 
[IMB24Barcode],[IsSibling],[ClaSysID], [SiblingParentContainerID]
	FROM [wbdb].[dbo].[IMBM] 
		WHERE [IMBMID] > 0 AND [IMB24Barcode] = @barcode";

            var item = new ItemForDeleteSibling();

            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = query;
                        cmmd.Parameters.AddWithValue("@barcode", barcode ?? string.Empty);
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                item.IMB24Barcode = Convert.ToString(reader["IMB24Barcode"]);
                                item.ClaSysID = (int)reader["ClaSysID"];
                                // IsSibling is read as a byte and SiblingParentContainerID as an
                                // int. A NULL in either makes the cast throw, and the catch below
                                // wraps that.
                                item.IsSibling = (byte)reader["IsSibling"];
                                item.SiblingParentContainerID = (int)reader["SiblingParentContainerID"];
                                return item;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get IMBM record for IMB24Barcode = {0} from IMBM. Error: {1}", barcode, ex.Message));
            }
        }


        /// <summary>
        /// Builds an ItemForDeleteSibling from the WelleviaLog action-1 row for the barcode, and
        /// throws when there is no such row.
        /// </summary>
        public ItemForDeleteSibling GetBarcodeFromWelleviaLogForDelete(string barcode)
        {
            var queryForClaSys = @"SELECT 
[ClaSysID], [Barcode2]
	FROM [wbdb].[dbo].[WelleviaLog] 
		WHERE [WelleviaLogID] > 0 AND [Action] = 1 AND [Barcode2] = @barcode";

            ItemForDeleteSibling item = new ItemForDeleteSibling();
            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = queryForClaSys;
                        cmmd.Parameters.AddWithValue("@barcode", barcode ?? string.Empty);
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The barcode comes from Barcode2 and IsSibling is set to 1
                                // outright. SiblingParentContainerID is not read here and keeps
                                // its default of 0.
                                item.IMB24Barcode = Convert.ToString(reader["Barcode2"]);
                                item.ClaSysID = (int)reader["ClaSysID"];
                                item.IsSibling = 1;

                                return item;
                            }
                            else
                            {
                                throw new Exception(string.Format("No records were found in DB in IMBM and in WelleviaLog table for criteria IMB24Barcode = {0}", barcode));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get Tray for IMB24Barcode = {0} from WelleviaLog. Error: {1}", barcode, ex.Message));
            }

        }

        /// <summary>
        /// True only when at most one IMBM row in the ClaSysID has this SiblingParentContainerID
        /// and IMBML holds at least one row whose ContainerID equals that id. For example, an IMBM
        /// count of 1 with an IMBML count of 3 gives true, while an IMBM count of 2 returns false
        /// without querying IMBML. The argument must not be null.
        /// </summary>
        public bool CheckBarcodeIsOnlySiblingForLogical(ItemForDeleteSibling existing)
        {
            bool result = false;

            int containerCount = GetContainersCount("IMBM", "SiblingParentContainerID", existing.ClaSysID, existing.SiblingParentContainerID);
            if (containerCount < 2)
            {
                // The sibling parent id is matched against IMBML's ContainerID column.
                int containerLogicalCount = GetContainersCount("IMBML", "ContainerID", existing.ClaSysID, existing.SiblingParentContainerID);
                if (containerLogicalCount > 0)
                {
                    return true;
                }
            }

            return result;

        }

        /// <summary>
        /// Runs a COUNT(*) over one table, filtered by ClaSysID and one named column; both callers
        /// pass fixed table and column names.
        /// </summary>
        private int GetContainersCount(string tableName, string containerColumnName, int claSysID, int containerID)
        {
            var countResult = 0;
            // For example, ("IMBM", "SiblingParentContainerID", 7, 42) produces SELECT COUNT(*) AS
            // ContainersCount FROM [wbDB].[dbo].[IMBM] WHERE ClaSysID = '7' AND
            // SiblingParentContainerID = '42'.
            var sqlQuery = string.Format("SELECT COUNT(*) AS ContainersCount FROM [wbDB].[dbo].[{0}] WHERE ClaSysID = '{1}' AND {2} = '{3}'", tableName, claSysID, containerColumnName, containerID);

            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = sqlQuery;
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // COUNT(*) returns a SQL int, so the direct cast to int holds.
                                countResult = (int) reader["ContainersCount"];
                            }
                            else
                            {
                                throw new Exception(string.Format("Can not get containers from {0} for ClaSysID = {1} and {2} = {3}. Reader - can not read.", tableName, claSysID, containerColumnName, containerID));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get containers from {0} for ClaSysID = {1} and {2} = {3}. Error: {4}", tableName, claSysID, containerColumnName, containerID, ex.Message));
            }

            return countResult;

        }


        /// <summary>
        /// Maps a piece barcode to its ClaSysID and ContainerID in IMPieceBarcode, which is the
        /// record GetIMBMsByParentContainerID takes. A miss throws.
        /// </summary>
        public IMPieceBarcodeRecord GetContainerIDClaSysIDByPieceBarcode(string barcode)
        {
            // TOP 1 has no ORDER BY, so when several rows share the barcode the server chooses
            // which one comes back.
            var queryString =
                @"SELECT TOP 1 ClaSysID, ContainerID FROM [wbDB].[dbo].[IMPieceBarcode] WHERE IMPieceBarcodeID > 0 AND PieceBarcodeValue = @barcode ";

            try
            {
                using (var conn = new SqlConnection(_connectionString))
                {
                    using (var cmmd = new SqlCommand())
                    {
                        cmmd.CommandText = queryString;
                        cmmd.Parameters.AddWithValue("@barcode", barcode ?? string.Empty);
                        cmmd.Connection = conn;
                        cmmd.CommandTimeout = 0;
                        conn.Open();

                        using (var reader = cmmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // Ordinals 0 and 1 follow the select order ClaSysID, ContainerID;
                                // reordering the select list would swap the two values.
                                return new IMPieceBarcodeRecord() {ClaSysID = reader.GetInt32(0), ContainerID = reader.GetInt32(1)};
                            }
                            else
                            {
                                throw new Exception(string.Format("No records were found in IMPieceBarcode table for barcode {0}.", barcode));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Can not get ContainerID and ClaSysID By PieceBarcode {0} from IMPieceBarcode. Error: {1}",  barcode, ex.Message));
            }

        }


        /// <summary>
        /// Inserts a WelleviaLog row through the entity context and saves at once. SaveChanges also
        /// writes any other pending changes in the context, including edits to IMBM rows loaded
        /// with tracking.
        /// </summary>
        public bool WriteRecordToWittierLog(int claSysID, string action, string barcode1, string barcode2)
        {
            // VersionNo, ProcessStatus and SiteID get the same fixed values on every row written
            // here.
            var airlightReport = new WelleviaLog()
            {
                VersionNo = "VER00003",
                ClaSysID = claSysID,
                Action = action,
                Barcode1 = barcode1,
                Barcode2 = barcode2,
                ProcessStatus = 1,
                SiteID = 0
            };

            _Context.WelleviaLogs.AddObject(airlightReport);
            _Context.SaveChanges();

            // Returns true whenever SaveChanges completes; its exceptions propagate unwrapped,
            // unlike those of the ADO.NET lookups.
            return true;
        }

        #region IDispose

        /// <summary>
        /// Nulling the field makes a second call do nothing. The connection-string methods still
        /// run afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_Context != null)
            {
                _Context.Dispose();
                _Context = null;
            }
        }
        #endregion

        /// <summary>
        /// Result of the add-sibling lookups. ClaSysID is set only by GetIMBMByBarcode and
        /// GetWelleviaLogByBarcode.
        /// </summary>
        public class ItemForAddSibling
        {
            public Tray ExistingTray { get; set; }
            public int IMBType { get; set; }
            public string MID { get; set; }
            public int ClaSysID { get; set; }
        }

        /// <summary>
        /// Result of the delete lookups. IsSibling is a byte to match the cast applied when reading
        /// IMBM.
        /// </summary>
        public class ItemForDeleteSibling
        {
            public string IMB24Barcode { get; set; }
            public int ClaSysID { get; set; }
            public byte IsSibling { get; set; }
            public int SiblingParentContainerID { get; set; }
        }

        /// <summary>
        /// A piece's ClaSysID and ContainerID, filled by GetContainerIDClaSysIDByPieceBarcode and
        /// passed to GetIMBMsByParentContainerID.
        /// </summary>
        public class IMPieceBarcodeRecord
        {
            public int ClaSysID { get; set; }
            public int ContainerID { get; set; }
        }
    }


}
