/*
 * Reads and writes IMBM and IMBML rows in SQL Server: assigning sequence numbers and their
 * barcodes, bulk inserting or updating record groups, looking records up, and deleting them. Work
 * on one group (USPSMailerID plus IMBType) is fenced across processes by an IMBMAssistant row
 * inserted before the work and deleted after it; a row older than 30 minutes counts as expired.
 * Group, lookup and bulk paths use ADO.NET on the connection string, while assignment, audit and
 * status methods use an Entity Framework context. Outcomes land in instance lists that callers
 * read afterwards, and assignment passes state between calls through instance fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Layouts;
using NLog.Targets;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using daltebex.MsgX;
using static wbXMLRequest.wbNPS;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Each instance serves one data path. The two-string constructor fills _connectionString only,
    /// the context constructor sets only _Context, and the three-string constructor sets both.
    /// Dispose releases the context if there is one.
    /// </summary>
    public class IMBManager : IDisposable
    {
        private System.Collections.Generic.List<IMBRecord> _imbRecordsInserted;
        /// <summary>
        /// Created on first read, as are the other lazily backed lists below, so the getter never
        /// yields null. Collects every record sent to the bulk insert by InsertIMBMSets and
        /// InsertUpdateIMBMSets, across all groups and calls on this instance.
        /// </summary>
        public System.Collections.Generic.List<IMBRecord> IMBRecordsInserted { get { return _imbRecordsInserted ?? (_imbRecordsInserted = new List<IMBRecord>()); } }

        private System.Collections.Generic.List<IMBRecord> _updateRecords;
        /// <summary>
        /// Per-group scratch list. InsertUpdateIMBMSets moves records that match an existing row
        /// into it, UpdateByPiecemealClientByBulk writes them, and the finally block of each group
        /// clears it, so records do not carry over from one group into the next.
        /// </summary>
        private System.Collections.Generic.List<IMBRecord> UpdateRecords { get { return _updateRecords ?? (_updateRecords = new List<IMBRecord>()); } }

        private System.Collections.Generic.List<IMBRecord> _imbRecordsUpdated;
        /// <summary>
        /// Records whose update batch ran without an exception. It is only appended to, per group,
        /// so it grows over the instance's lifetime.
        /// </summary>
        public System.Collections.Generic.List<IMBRecord> IMBRecordsUpdated { get { return _imbRecordsUpdated ?? (_imbRecordsUpdated = new List<IMBRecord>()); } }

        private System.Collections.Generic.List<IMBRecord> _duplicatesRecords;
        /// <summary>
        /// Filled only when checkForDuplicate is set. A record whose barcode already exists under a
        /// different ClaSysID or ContainerID, with a stored DateOfMailing inside the last 45 days,
        /// lands here instead of being updated or inserted. Its ClaSysID is overwritten with the
        /// one stored in the database.
        /// </summary>
        public System.Collections.Generic.List<IMBRecord> DuplicatesRecords { get { return _duplicatesRecords ?? (_duplicatesRecords = new List<IMBRecord>()); } }

        private System.Collections.Generic.List<IMBRecord> _failedInserting;
        /// <summary>
        /// Records that could not be written. A group's records can reach it from the search,
        /// update or insert step. The inserting flag in the set loops keeps one group's records
        /// from being added twice.
        /// </summary>
        public System.Collections.Generic.List<IMBRecord> FailedInserting { get { return _failedInserting ?? (_failedInserting = new List<IMBRecord>()); } }

        private System.Collections.Generic.List<IMBRecord> _canNotInsertRecordsList;

        /// <summary>
        /// Records left with SequenceNumber 0 after InsertIMBMSets assigns detected numbers; they
        /// are removed from their group before the bulk insert. The setter lets a caller swap in
        /// its own list, or set null so a fresh one is created on the next read.
        /// </summary>
        public System.Collections.Generic.List<IMBRecord> CanNotInsertRecordsList
        {
            get { return _canNotInsertRecordsList ?? (_canNotInsertRecordsList = new List<IMBRecord>()); }
            set { _canNotInsertRecordsList = value; }
        }

        private System.Collections.Generic.List<IMBRecord> _deferredList;
        /// <summary>
        /// Records of groups that were still locked by another process after the second attempt in
        /// InsertIMBMs or ClientInsertUpdateIMBMs. None of them were written.
        /// </summary>
        public System.Collections.Generic.List<IMBRecord> DeferredList { get { return _deferredList ?? (_deferredList = new List<IMBRecord>()); } }

        /// <summary>
        /// Destination table of the bulk insert, and also the name of each row element in
        /// UpdateByPiecemealClientByXML. That method's UPDATE reads rows through the path
        /// '/IMBMList/IMBM', so the value must stay equal to that name.
        /// </summary>
        private const string IMBTableName = "IMBM";
        /// <summary>
        /// Connection string for all ADO.NET paths; each SQL helper opens its own connection with
        /// it. The context-only constructor leaves it null.
        /// </summary>
        private readonly string _connectionString;
        private string _dbServerInstance = string.Empty;
        private System.Collections.Generic.List<IMBRecord> barcodesList;
        /// <summary>
        /// Results of barcode lookups, appended by each query chunk. It is only appended to, so
        /// repeated calls on one instance accumulate, and CreateResultFiles writes every entry
        /// gathered so far.
        /// </summary>
        public System.Collections.Generic.List<IMBRecord> BarcodesList { get { return barcodesList ?? (barcodesList = new List<IMBRecord>()); } }

        /// <summary>
        /// Bounds of the sequence-number ranges used by AssignNextSequenceNumberCoreByRange, one
        /// pair per IMB type (IMTL or IMCL) and mailer ID length (6 or 9). The Min value starts the
        /// hybrid range; numbers from 1 up to Min minus 1 form the general range. For IMTL with a
        /// 9-character mailer ID, the general range is 1 to 89998 and the hybrid range is 89999 to
        /// 99999.
        /// </summary>
        private const long IMTL6HybridMin = 99899999;
        private const long IMTL6HybridMax = 99999999;
        private const long IMTL9HybridMin = 89999;
        private const long IMTL9HybridMax = 99999;

        /// <summary>
        /// Same Min/Max scheme for IMCL. For this type BuildIMB24Barcode renders the chosen number
        /// in base 36 before padding it.
        /// </summary>
        private const long IMCL6HybridMin = 4738381338320616895;
        private const long IMCL6HybridMax = 4738381338321616895;
        private const long IMCL9HybridMin = 101559955668415;
        private const long IMCL9HybridMax = 101559956668415;

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private object _Locker = new object();
        /// <summary>
        /// Expired sequence numbers of the current group, fetched up to 1000 at a time and consumed
        /// from the front by TryReuseSequenceNumber. It is cleared whenever the mailer ID or IMB
        /// type changes from one item to the next.
        /// </summary>
        private System.Collections.Generic.List<long> _ReusableSequenceNumbersList = new List<long>();
        /// <summary>
        /// Total rows removed by DeleteIMBMRecordsByCriteria; reset to zero at the start of that
        /// call.
        /// </summary>
        private int _deletedRecordsCount;
        /// <summary>
        /// Entity Framework context for the assignment, audit, status and criteria methods; Dispose
        /// disposes it and sets it to null.
        /// </summary>
        private wbDBEntities _Context = default(wbDBEntities);
        /// <summary>
        /// Reuse cursor: the highest expired sequence number reused so far in the current group.
        /// The reuse query only fetches numbers above it, so a refill does not return a number
        /// already handed out. It starts at the low end of the range minus 1.
        /// </summary>
        private long _SequenceNumberExpiredCur = default(long);
        /// <summary>
        /// Sequence number that CreateEntitySequenceNumber writes. AddRecords copies
        /// _CurrentSequenceNumber into it; StoreClientItem sets it from the client item.
        /// </summary>
        private long _NextSequenceNumber = default(long);
        /// <summary>
        /// Running counter for the current group. It is set from the database maximum plus 1 when
        /// the group changes, incremented per item, and replaced by a gap or a reused number once
        /// the range is exhausted.
        /// </summary>
        private long _CurrentSequenceNumber = default(long);
        private string _USPSMailerID = string.Empty;
        /// <summary>
        /// Mailer ID and IMB type of the previous item. When the next item matches both, the
        /// counter continues in memory instead of querying the database maximum again.
        /// </summary>
        private string _USPSMailerIDPrev = string.Empty;
        private int _IMBType = default(int);
        private int _IMBTypePrev = default(int);
        /// <summary>
        /// Becomes false once the group's range is exhausted. Later items of the same group then
        /// skip incrementing and go straight to the gap search or reuse path.
        /// </summary>
        private bool _CanIncrement = true;
        /// <summary>
        /// Set after a gap search finds nothing inside the range. Later items of the same group
        /// then go directly to reusing expired numbers instead of repeating that query.
        /// </summary>
        private bool _ScipGaps = default(bool);
        private DateTime? _DateOfMailing = default(System.DateTime?);
        private string _ClassOfMail = string.Empty;
        private string _JobNumber = string.Empty;
        private int _ClaSysID = default(int);
        private int _ContainerID = default(int);
        /// <summary>
        /// Barcode prefix supplied per item. BuildIMB24Barcode appends the padded sequence number
        /// to it; for IMTL the prefix's last digit is moved after the number.
        /// </summary>
        private string _IMB24BarcodeBase = string.Empty;
        /// <summary>
        /// Barcode built for the current item. An empty value after BuildIMB24Barcode tells
        /// AddRecords and TryReuseSequenceNumber that the build failed, so nothing is saved.
        /// </summary>
        private string _IMB24Barcode = string.Empty;
        private string _BeforeIMB10Barcode = string.Empty;
        private string _SiblingParentIMB24Barcode = string.Empty;
        private byte _IsSibling = default(byte);
        private string _LabelDestLine1 = string.Empty;
        private string _LabelDestLine2 = string.Empty;
        private string _LabelContentLine1 = string.Empty;
        private string _LabelContentLine2 = string.Empty;
        private string _EntryOriginPoint = string.Empty;
        private string _LabelUserLine1 = string.Empty;
        private string _LabelUserLine2 = string.Empty;
        private string _ContainerLabelCINCode = string.Empty;
        private string _Source = string.Empty;
        private string _OriginalJobID = string.Empty;
        private string _ContainerDestZip = string.Empty;
        private string _DisplayContainerID = string.Empty;
        private string _ContainerType = string.Empty;
        private string _TrayPreparationType = string.Empty;
        private string _LocaleKey = string.Empty;
        /// <summary>
        /// Entities handled by the last assignment, audit, criteria or delete call. Some methods
        /// append to it and others replace the whole list, so a reference taken earlier through
        /// SequenceNumbers may no longer be the current list.
        /// </summary>
        private System.Collections.Generic.List<IMBM> _ListProcessedIMBMs = new List<IMBM>();
        private System.Collections.Generic.List<IMBML> _ListProcessedIMBMLs = new List<IMBML>();
        private int _SiblingParentContainerID = default(int);
        /// <summary>
        /// Existing entities whose barcode caused StoreClientItemDuplicateBarcode to reject a
        /// client item as a duplicate.
        /// </summary>
        private System.Collections.Generic.List<IMBM> _ListDuplicateIMBMs = new List<IMBM>();
        /// <summary>
        /// Entities whose bulk delete by ClaSysID (and ContainerID) threw; they stay in the
        /// database.
        /// </summary>
        private System.Collections.Generic.List<IMBM> _ListNotDeletedIMBMs = new List<IMBM>();
        /// <summary>
        /// Counters reported in the AssignNextSequenceNumber logs: duplicates rejected, new rows
        /// created and existing rows updated. They are only incremented, so the reported totals
        /// grow across calls on one instance.
        /// </summary>
        private int _NumItemsProcessedDuplicateSerialNumbers = default(int);
        private int _NumItemsProcessedUniqueBarcodes = default(int);
        private int _NumItemsProcessedIdenticalBarcodes = default(int);

        /// <summary>
        /// Constructor for the ADO.NET paths. It leaves _Context null, while the Entity Framework
        /// methods all go through _Context.
        /// </summary>
        public IMBManager(string connectionString, string logFilePath)
        {
            _connectionString = connectionString;
            // The file target is registered under the fixed name IMBManager. When a target with
            // that name already exists, this path is ignored and logging continues to the first
            // file.
            if (!string.IsNullOrEmpty(logFilePath))
            {
                CreateFileTarget("IMBManager", logFilePath);
            }
        }

        /// <summary>
        /// Uses a context supplied by the caller; _connectionString stays null with this
        /// constructor.
        /// </summary>
        public IMBManager(daltebex.DABOEF.wbDBEntities context)
        {
            _Context = context;
        }

        /// <summary>
        /// Public pass-through to LogMessage, so callers can write into this instance's logger and
        /// message lists.
        /// </summary>
        public void WriteToCurrentLogger(string message, LogLevel logLevel, Exception ex = null)
        {
            LogMessage(message,logLevel,ex);
        }

        /// <summary>
        /// Deletes the IMBM records matching the given criteria.
        /// The affected groups (MID - IMB type) are locked through the IMBMAssistant table before deleting;
        /// if they cannot be locked within the given attempts, the request is marked as deferred.
        /// </summary>
        /// <param name="aRoot"></param>
        public void DeleteIMBMByCriteriaM(IMBMLocalType aRoot)
        {
            // Also fills the assembly version strings that TryLockAll writes into the
            // IMBMAssistant lock rows.
            LogDllVersion();
            LogMessage(string.Format("[DeleteIMBMByCriteriaM] method started"), LogLevel.Debug);
            var requestRoot = aRoot.IMBMDeleteRecordsByCriteriaMRequest;
            var responseRoot = aRoot;
            // The response is attached to the request root before any validation, so every early
            // return still leaves a populated response with its flags.
            var responce = new IMBMLocalType.IMBMDeleteRecordsByCriteriaMResponseLocalType()
            {
                DeletedRecordsCount = 0,
                DeleteSQLExecuted = false,
                ValidationErrorsPresent = false,
                NotFoundForDeleting = false,
                IsDeferred = false
            };
            responseRoot.IMBMDeleteRecordsByCriteriaMResponse = responce;

            string applicationStatusHeader = null;

            //Building a where clause
            var sbWhereClause = new StringBuilder();
            // Each non-empty child element of Criteria becomes one condition prefixed with AND.
            // Element names are used as column names, so an element that does not name an IMBM
            // column makes the generated SQL fail when it runs.
            foreach (var el in requestRoot.Criteria.Untyped.Elements())
            {
                if (el == null || string.IsNullOrEmpty(el.Value)) continue;
                // DateOfMailingFrom and DateOfMailingTo map to a range on the DateOfMailing
                // column; every other element becomes an equality test on the column of the same
                // name.
                if (el.Name == "DateOfMailingFrom")
                {
                    sbWhereClause.AppendFormat(" AND DateOfMailing >= '{0}'", SqlEscape(el.Value));
                }
                else if (el.Name == "DateOfMailingTo")
                {
                    sbWhereClause.AppendFormat(" AND DateOfMailing <= '{0}'", SqlEscape(el.Value));
                }
                else if (el.Name == "IMB24Barcode" || el.Name == "SiblingParentIMB24Barcode")
                {
                    // The column name is bracket-quoted and quotes in the value are doubled.
                    // Element JobNumber with value A'1 becomes " AND [JobNumber] = 'A''1'".
                    sbWhereClause.AppendFormat(" AND {0} = '{1}'", SqlQuoteIdentifier(el.Name.LocalName), SqlEscape(el.Value));
                }
                else
                {
                    sbWhereClause.AppendFormat(" AND {0} = '{1}'", SqlQuoteIdentifier(el.Name.LocalName), SqlEscape(el.Value));
                }
            }
            var whereClauseText = sbWhereClause.ToString();

            //Form a where clause
            if (string.IsNullOrEmpty(whereClauseText))
            {
                // With no usable criterion the request is rejected instead of deleting every row.
                // No lock has been taken yet, so nothing needs releasing.
                responce.ResultMessage = "There are no criteria to delete IMBM records.";
                responce.ValidationErrorsPresent = true;
                return;
            }
            // IMBMID > 0 is a constant first term, so each criterion can be appended with a
            // leading AND. Criteria JobNumber=J1 and ClaSysID=5 give "WHERE IMBMID > 0 AND
            // [JobNumber] = 'J1' AND [ClaSysID] = '5'".
            var whereClause = $@"{@"WHERE IMBMID > 0"}{whereClauseText}";

            //Find Groups that should be added to Assistant table to lock required records for deleting operation
            var getGroupsSql = $@"SELECT [USPSMailerID], [IMBType] FROM [wbDB].[dbo].[IMBM] {whereClause} GROUP BY [USPSMailerID], [IMBType] ";
            // Finds the distinct (USPSMailerID, IMBType) groups the delete touches. It uses the
            // same WHERE clause as the DELETE, so exactly the groups holding affected rows get
            // locked.
            var imbmSetList = SqlExecuteReaderReturnIMBMSet(getGroupsSql);
            // When no row matches, nothing is locked or deleted and only NotFoundForDeleting is
            // set.
            if (imbmSetList.Count == 0)
            {
                responce.ResultMessage = "There are no found any IMBM records for deleting.";
                responce.NotFoundForDeleting = true;
                return;
            }
            applicationStatusHeader = $@"DeleteIMBMByCriteriaM FOR by Attempts Count";
            try
            {
                bool isDeleted = false;
                // With AttemptsCount of zero or less the loop never runs, isDeleted stays false
                // and the request ends as deferred.
                for (int i = 0; i < requestRoot.AttemptsCount; i++)
                {
                    LogMessage($@"Started attempt # {i + 1}", LogLevel.Debug);
                    // Every group must be locked at once. When one group is busy, TryLockAll
                    // releases the locks it already took before returning false.
                    var isLocked = TryLockAll(aRoot.ServiceRequested, imbmSetList);
                    if (isLocked)
                    {
                        LogMessage("All groups are successfully locked. Started deleting records.", LogLevel.Debug);
                        // Runs only while every group is locked. The count is ExecuteNonQuery's
                        // result, the number of rows affected.
                        var deleteSQL = $@"DELETE FROM [wbDB].[dbo].[IMBM] {whereClause}";
                        responce.DeletedRecordsCount = SqlExecuteNonQuery(deleteSQL);
                        responce.ResultMessage = $@"Deleted {responce.DeletedRecordsCount} IMBM records";
                        LogMessage(responce.ResultMessage, LogLevel.Debug);
                        responce.DeleteSQLExecuted = isDeleted = true;
                        break;
                    }

                    //Wait between the attempts
                    if (i >= requestRoot.AttemptsCount - 1) continue;
                    // No sleep follows the last attempt. With AttemptsCount 3 and
                    // TimeoutIntervalSec 10, the method sleeps twice, 20 seconds in all, before
                    // giving up. The logged number is that of the next attempt.
                    LogMessage($@"Waiting on attempt # {i + 2} {requestRoot.TimeoutIntervalSec} seconds... ", LogLevel.Debug);
                    Thread.Sleep(requestRoot.TimeoutIntervalSec * 1000);
                }

                // Throwing routes the deferred outcome through the catch below, which records it
                // in ExcList and on the response; the header becomes that entry's Location.
                if (isDeleted == false)
                {
                    applicationStatusHeader = @"IsDeferred";
                    responce.IsDeferred = true;
                    throw new Exception("Can not delete records by criteria. Some Groups are locked by another process");
                }
            }
            //On error the collected exceptions are written to responce.Exceptions
            catch (Exception ex)
            {
                // Any failure, the deferred case included, sets ErrorHappens and appends the
                // exception text to ResultMessage.
                responce.ErrorHappens = true;
                responce.ResultMessage += ex.Message;
                LogExceptionToResponce("Error occurs: ", LogLevel.Error, ex, applicationStatusHeader);

                if (ErrorMessages.Count > 0 || (ExcList != null && ExcList.Count > 0))
                {
                    // Copies every collected ExceptionInfo into the response. ExcList creates
                    // itself on first read, so the loop runs over an empty list rather than null.
                    var errorList = responce.Exceptions = new wbXMLRequest.ExceptionList();
                    foreach (var info in ExcList)
                    {
                        errorList.Exception.Add(new wbXMLRequest.ExceptionInfo
                        {
                            Code = info.Code,
                            InnerException = info.InnerException,
                            Location = info.Location,
                            Message = info.Message
                        });
                    }
                }
            }
            finally
            {
                // Runs on every path and releases each lock row this call still holds, identified
                // by IsAdded. A failed delete therefore does not leave its groups blocked until
                // the 30-minute expiry.
                var groupsList = imbmSetList.Where(s => s.IsAdded).ToList();
                foreach (var imbmSet in groupsList)
                {
                    SqlExecuteNonQuery(imbmSet.SqlDeleteAssistantRow);
                    imbmSet.IsAdded = false;
                    LogMessage($@"Unlocked Group MID: {imbmSet.MailerID}, IMB Type: {imbmSet.IType}", LogLevel.Debug);
                }
                LogMessage($@"[DeleteIMBMByCriteriaM] method finished", LogLevel.Debug);
            }
        }

        /// <summary>
        /// Tries to lock all the given groups (MID - IMB type pairs) at once
        /// </summary>
        /// <param name="serviceRequested"></param>
        /// <param name="imbSetList"></param>
        /// <returns></returns>
        private bool TryLockAll(string serviceRequested, List<IMBMSetForDelete> imbSetList)
        {
            // Locks groups in list order. The first group held by a live lock stops the loop, and
            // the block after the loop then releases what was taken and returns false.
            foreach (var imbSet in imbSetList)
            {
                try
                {
                    // Flags are reset on each pass because the caller reuses the same list objects
                    // across its retries.
                    imbSet.IsAdded = false;
                    imbSet.IsDeferred = false;

                    //Read the group row from the [IMBMAssistant] table. No row means nobody else works with the group
                    var innerSelect = $@"SELECT DateTimeAdded, MachineName, VersionIPS, VersionExe, RequestName, RowsCount {imbSet.SqlSelectAssistantRow}";
                    var clientRecord = SqlExecuteReaderReturnIMBMAssistantRow(innerSelect);
                    // A null result means no lock row exists for the group.
                    if (clientRecord != null)
                    {
                        var concurrentProcessInfo = $@"Concurrent process started at {clientRecord.DateTimeAdded}, handling request {clientRecord.RequestName} for {clientRecord.RowsCount} records, MachineName = {clientRecord.MachineName}, VersionIPS = {clientRecord.VersionIPS}, VersionExe = {clientRecord.VersionExe}.";

                        //The lock is older than 30 minutes - it is treated as expired
                        if (clientRecord.DateTimeAdded.AddMinutes(30) < DateTime.UtcNow)
                        {
                            SqlExecuteNonQuery(imbSet.SqlDeleteAssistantRow);
                            LogMessage(concurrentProcessInfo, LogLevel.Debug);
                            LogMessage("Concurrent process has been expired and deleted from IMBMAssistant table", LogLevel.Debug);
                        }
                        else
                        {
                            LogMessage($@"Group MID={imbSet.MailerID}, IMB Type={imbSet.IType} is deferred because is processing now by another user.", LogLevel.Info);
                            LogMessage(concurrentProcessInfo, LogLevel.Debug);
                            imbSet.IsDeferred = true;
                            imbSet.ConcurrentProcessInfo = concurrentProcessInfo;
                            // Time remaining until the other lock expires; for a row added 10
                            // minutes ago this is about 20 minutes.
                            imbSet.WaitingPeriodMin = clientRecord.DateTimeAdded.AddMinutes(30) - DateTime.UtcNow;
                            // Stops at the first busy group; the groups after it are not visited
                            // in this pass.
                            break;
                        }
                    }
                    // Reached for free groups and for groups whose expired lock was just removed.
                    if (imbSet.IsDeferred == false)
                    {
                        //Lock the group (insert record)
                        try
                        {
                            // Invariant-culture UTC text in sortable form, so the stored
                            // DateTimeAdded does not depend on the server's culture settings.
                            var dateTimeAddedUtc = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                            // RowsCount and SiteID are written as 0 for delete locks. The version
                            // strings come from LogDllVersion and have their quotes escaped.
                            var insertAssistantSql = $@"INSERT INTO [wbdb].[dbo].[IMBMAssistant] ([USPSMailerID],[IMBType],[DateTimeAdded],[MachineName],[VersionIPS],[VersionExe],[RequestName],[RowsCount],[SiteID]) 
VALUES ('{imbSet.MailerID}', {imbSet.IType}, '{dateTimeAddedUtc}', '{Environment.MachineName}', '{SqlEscape(entryFileVersion)}', '{SqlEscape(executeFileVersion)}', '{SqlEscape(serviceRequested)}', {0}, {0})";
                            SqlExecuteNonQuery(insertAssistantSql);
                            imbSet.IsAdded = true;
                            LogMessage($@"Locked Group MID: {imbSet.MailerID}, IMB Type: {imbSet.IType}", LogLevel.Debug);
                        }
                        catch (Exception ex)
                        {
                            // A failed lock insert marks the group deferred instead of aborting
                            // the pass, and the group's lock is not counted as held.
                            LogExceptionToResponce("Error occurs during adding IMBMAssistant records.", LogLevel.Error, ex, "TRY to Lock Group");
                            imbSet.IsDeferred = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other error, such as a failed read, ends the pass as not locked. Locks
                    // already taken stay marked IsAdded and are released by the caller's finally
                    // block.
                    LogExceptionToResponce("Error occurs during locking.", LogLevel.Error, ex, "TryLockAll");
                    return false;
                }
            }

            //If any group is deferred - unlock the groups already locked
            if (imbSetList.Any(s => s.IsDeferred))
            {
                var groupsList = imbSetList.Where(s => s.IsAdded).ToList();
                foreach (var imbmSet in groupsList)
                {
                    SqlExecuteNonQuery(imbmSet.SqlDeleteAssistantRow);
                    imbmSet.IsAdded = false;
                    LogMessage($@"Unlocked Group MID: {imbmSet.MailerID}, IMB Type: {imbmSet.IType}", LogLevel.Debug);
                }
                return false;
            }
            // Every group now has a lock row owned by this process.
            return true;
        }

        /// <summary>
        /// Inserts into IMBM table through SqlBulkCopy
        /// </summary>
        /// <param name="imbSetList"></param>
        /// <param name="serviceRequested"></param>
        public void InsertIMBMs(List<IMBSet> imbSetList, string serviceRequested)
        {
            // Sets the version strings before InsertIMBMSets writes them into lock rows.
            LogDllVersion();
            LogMessage($@"{imbSetList.Count} groups found", LogLevel.Debug);
            // First pass over all groups. Each group is locked, given sequence numbers, bulk
            // inserted and unlocked on its own, so one busy group does not hold up the rest.
            InsertIMBMSets(imbSetList, serviceRequested);

            //Groups marked as IsDeferred get a second attempt
            var deferredSets = imbSetList.Where(set => set.IsDeferred).ToList();
            if (deferredSets.Count > 0)
            {
                LogMessage($@"Found {deferredSets.Count} deferred groups. Second attempt to insert deferred groups.", LogLevel.Debug);
                InsertIMBMSets(deferredSets, serviceRequested);

                //Groups still deferred after the second attempt are logged and added to the deferred list
                var deferredSets2 = imbSetList.Where(set => set.IsDeferred).ToList();
                if (deferredSets2.Count > 0)
                {
                    LogMessage($@"Last attempt to process deferred groups failed for {deferredSets2.Count} groups. Try again later.", LogLevel.Info);

                    foreach (var imbSet in deferredSets2)
                    {
                        // The ClaSysID of the first record is used only in the log message; an
                        // empty group logs UNKNOWN.
                        var claSysStr = "UNKNOWN";
                        var firstRecord = imbSet.Records.FirstOrDefault();
                        if (firstRecord != null)
                        {
                            claSysStr = firstRecord.ClaSysID.ToString(CultureInfo.InvariantCulture);
                        }
                        LogMessage($@"Could not insert {imbSet.Records.Count} IMBM records for ClaSysID = '{claSysStr}' USPSMailerID = '{imbSet.MailerID}' and IMBType = '{imbSet.IType}'. Another process is working with giving group at the moment.", LogLevel.Info);
                        if (!string.IsNullOrEmpty(imbSet.ConcurrentProcessInfo))
                        {
                            LogMessage($@"{imbSet.ConcurrentProcessInfo}", LogLevel.Info);
                            LogMessage($@"Recommended waiting period for this group is {imbSet.WaitingPeriodMin}", LogLevel.Info);
                        }
                        // Deferred records are not inserted; they are handed to the caller through
                        // DeferredList.
                        DeferredList.AddRange(imbSet.Records);
                    }

                }
            }
        }

        /// <summary>
        /// Locks each group, assigns the detected sequence numbers to its records and inserts them.
        /// </summary>
        /// <param name="imbSetList"></param>
        /// <param name="serviceRequested"></param>
        private void InsertIMBMSets(IEnumerable<IMBSet> imbSetList, string serviceRequested)
        {
            // Groups are handled one at a time, each under its own IMBMAssistant lock row, which a
            // finally block deletes once the insert has run.
            foreach (var imbSet in imbSetList)
            {
                // Set when the inner handler has already added this group's records to
                // FailedInserting, so the outer handler does not add them again.
                var inserting = false;

                string applicationStatusHeader = $@"InsertIMBMSets";
                try
                {
                    // Reset so that a group deferred in the first pass of InsertIMBMs can succeed
                    // in the second.
                    imbSet.IsDeferred = false;

                    // Shared FROM/WHERE text for selecting and deleting this group's lock row.
                    var deleteAssistantSuffix = $@"FROM [wbdb].[dbo].[IMBMAssistant] WHERE USPSMailerID = '{imbSet.MailerID}' AND IMBType = {imbSet.IType}";
                    var innerSelect = $@"SELECT DateTimeAdded, MachineName, VersionIPS, VersionExe, RequestName, RowsCount {deleteAssistantSuffix}";
                    var clientRecord = SqlExecuteReaderReturnIMBMAssistantRow(innerSelect);

                    if (clientRecord != null)
                    {
                        var concurrentProcessInfo = $@"Concurrent process started at {clientRecord.DateTimeAdded}, handling request {clientRecord.RequestName} for {clientRecord.RowsCount} records, MachineName = {clientRecord.MachineName}, VersionIPS = {clientRecord.VersionIPS}, VersionExe = {clientRecord.VersionExe}.";

                        // Same 30-minute expiry rule as TryLockAll. An older row is deleted and
                        // this process takes the lock; a newer row defers the group, which is
                        // skipped until the next pass.
                        if (clientRecord.DateTimeAdded.AddMinutes(30) < DateTime.UtcNow)
                        {
                            var deleteAssistantSql = $@"DELETE {deleteAssistantSuffix}";
                            SqlExecuteNonQuery(deleteAssistantSql);
                            LogMessage(concurrentProcessInfo, LogLevel.Debug);
                            LogMessage($@"Concurrent process has been expired and deleted from IMBMAssistant table", LogLevel.Debug);
                        }
                        else
                        {
                            LogMessage($@"Group MID={imbSet.MailerID}, IMB Type={imbSet.IType} is deferred because is processing now by another user.", LogLevel.Info);
                            LogMessage(concurrentProcessInfo, LogLevel.Debug);
                            imbSet.IsDeferred = true;
                            imbSet.ConcurrentProcessInfo = concurrentProcessInfo;
                            imbSet.WaitingPeriodMin = clientRecord.DateTimeAdded.AddMinutes(30) - DateTime.UtcNow;
                        }
                    }

                    // Only a group without a live lock from another process is locked and
                    // processed.
                    if (imbSet.IsDeferred == false)
                    {
                        applicationStatusHeader = $@"INSERT INTO [IMBMAssistant]";
                        try
                        {
                            var dateTimeAddedUtc = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                            // RowsCount records how many records this lock covers; other processes
                            // show it in their deferral message.
                            var insertAssistantSql = $@"INSERT INTO [wbdb].[dbo].[IMBMAssistant] ([USPSMailerID],[IMBType],[DateTimeAdded],[MachineName],[VersionIPS],[VersionExe],[RequestName],[RowsCount],[SiteID]) VALUES ('{imbSet.MailerID}', {imbSet.IType}, '{dateTimeAddedUtc}', '{Environment.MachineName}', '{SqlEscape(entryFileVersion)}', '{SqlEscape(executeFileVersion)}', '{SqlEscape(serviceRequested)}', {imbSet.Records.Count}, {0})";
                            SqlExecuteNonQuery(insertAssistantSql);
                            applicationStatusHeader = $@"Inserting IMBM records";
                            try
                            {
                                LogMessage($@"Starting insert IMB records for USPSMailerID = {imbSet.MailerID}, IMBType = {imbSet.IType}. Records count = {imbSet.Records.Count}", LogLevel.Debug);

                                // SequenceNumberDetector receives the group and the connection
                                // string and returns the numbers to assign. Records take them by
                                // position, the first record the first number and so on, so the
                                // detector must not return more numbers than the group has
                                // records. Records beyond the returned count keep their current
                                // SequenceNumber.
                                var detector = new SequenceNumberDetector();
                                var sequenceNumbers = new List<long>();
                                sequenceNumbers.AddRange(detector.DetectSequenceNumbers(imbSet, _connectionString));
                                LogMessage($@"Prepared {sequenceNumbers.Count} items for inserting", LogLevel.Debug);

                                var records = imbSet.Records;
                                if (imbSet.IType == 1)
                                {
                                    for (var index = 0; index < sequenceNumbers.Count; index++)
                                    {
                                        var sequenceNumber = sequenceNumbers[index];
                                        records[index].SequenceNumber = sequenceNumber;
                                        var barcode = records[index].IMB24Barcode;
                                        // IMBType 1 replaces the barcode's last character. The
                                        // number, left-padded with zeros to SNLenght, is appended,
                                        // followed by LabelType. With SNLenght 8, number 42 and
                                        // LabelType 1, barcode ABC9 becomes ABC000000421.
                                        var sbBarcode = new StringBuilder(barcode.Remove(barcode.Length - 1));
                                        sbBarcode.AppendFormat("{0}{1}", sequenceNumber.ToString(CultureInfo.InvariantCulture).PadLeft(imbSet.SNLenght, '0'), imbSet.LabelType);
                                        records[index].IMB24Barcode = sbBarcode.ToString();
                                    }
                                }
                                else
                                {
                                    // Other types append the number in base 36, left-padded with
                                    // zeros to SNLenght, to the barcode as it stands. Number 1295
                                    // with SNLenght 4 appends 00ZZ.
                                    for (var index = 0; index < sequenceNumbers.Count; index++)
                                    {
                                        var sequenceNumber = sequenceNumbers[index];
                                        records[index].SequenceNumber = sequenceNumber;
                                        var barcode = records[index].IMB24Barcode;
                                        var base36Value = PositiveNumberToBase36(sequenceNumber);
                                        records[index].IMB24Barcode = $@"{barcode}{base36Value.PadLeft(imbSet.SNLenght, '0')}";
                                    }
                                }

                                // Records still at 0 are collected in CanNotInsertRecordsList.
                                // That list also holds earlier groups' records, so the removal
                                // below can run for a group that has none; RemoveAll then removes
                                // nothing.
                                CanNotInsertRecordsList.AddRange(records.Where(imbRecord => imbRecord.SequenceNumber == 0));
                                if (CanNotInsertRecordsList.Any())
                                {
                                    imbSet.Records.RemoveAll(r => r.SequenceNumber == 0);
                                }

                                // Bulk insert of the remaining records. An exception here goes to
                                // the handler below, which marks the whole group as failed.
                                InsertIMBRecordsToDB(imbSet.Records);
                                IMBRecordsInserted.AddRange(imbSet.Records);

                                LogMessage($@"Inserted {imbSet.Records.Count} IMBM records for Group MID: {imbSet.MailerID}, IMB Type: {imbSet.IType}", LogLevel.Debug);
                            }
                            catch (Exception ex)
                            {
                                LogExceptionToResponce("Error occurs during inserting IMBM records.", LogLevel.Error, ex, applicationStatusHeader);
                                // The entire group is counted as failed, whatever part of the bulk
                                // copy may have completed.
                                FailedInserting.AddRange(imbSet.Records);
                                inserting = true;
                            }
                            finally
                            {
                                //Clean Up Assistant Table, because we completed our transaction regardless of success.
                                var deleteAssistantSql = $@"DELETE {deleteAssistantSuffix}";
                                // The lock row is removed whether or not the insert succeeded. If
                                // this delete throws, the handler below marks the group deferred.
                                SqlExecuteNonQuery(deleteAssistantSql);
                                LogMessage($@"Unlocked Group MID: {imbSet.MailerID}, IMB Type: {imbSet.IType}", LogLevel.Debug);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogExceptionToResponce("Error occurs during adding IMBMAssistant records.", LogLevel.Error, ex, applicationStatusHeader);
                            // Reached when the lock row cannot be inserted or released; the group
                            // is deferred so that InsertIMBMs retries it.
                            imbSet.IsDeferred = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogExceptionToResponce("Error occurs during inserting IMBM records.", LogLevel.Error, ex, applicationStatusHeader);
                    // Failures before locking, such as a failed read of the lock row, mark the
                    // group's records as failed unless the inner handler already did.
                    if (!inserting)
                    {
                        FailedInserting.AddRange(imbSet.Records);
                    }
                }
            }
        }

        /// <summary>
        /// Recursive base-36 rendering of a non-negative number, most significant digit first. 1295
        /// splits into 35 and 35 and gives "ZZ"; 36 gives "10"; 0 gives "0".
        /// </summary>
        private static string PositiveNumberToBase36(long numericValue)
        {
            if (numericValue >= 36)
            {
                return PositiveNumberToBase36(numericValue / 36) + NumberToBase36Digit((byte)(numericValue % 36)).ToString(CultureInfo.InvariantCulture);
            }
            return NumberToBase36Digit((byte)numericValue).ToString(CultureInfo.InvariantCulture);
        }

        private static char NumberToBase36Digit(byte numericValue)
        {
            // Digits 0 to 9 map to their own characters. Values 10 to 35 map to A to Z by adding
            // 55, which reaches the ASCII codes 65 to 90: 10 gives A, 35 gives Z.
            return numericValue > 9 ? (char)(numericValue + 55) : numericValue.ToString(CultureInfo.InvariantCulture)[0];
        }

        private static string SqlEscape(string value)
        {
            // Doubles single quotes for use inside a SQL string literal. Null stays null, which
            // string interpolation then renders as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SqlQuoteIdentifier(string name)
        {
            // Wraps a name in square brackets and doubles any closing bracket, so a]b becomes
            // [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Streams records into IMBM with SqlBulkCopy. No column mappings are set, so columns are
        /// matched by ordinal position, and the field order that ObjectDataReader exposes must line
        /// up with the IMBM table.
        /// </summary>
        private void InsertIMBRecordsToDB(IEnumerable<IMBRecord> imbList )
        {
            try
            {
                using (var sqlConnection = new SqlConnection(_connectionString))
                {
                    sqlConnection.Open();
                    LogMessage("[InsertIMBRecordsToDB] connection has been opened.",LogLevel.Debug);
                    using (var bulkCopy = new SqlBulkCopy(sqlConnection))
                    {
                        // Rows are sent to the server in batches of 1000.
                        bulkCopy.BatchSize = 1000;
                        bulkCopy.DestinationTableName = IMBTableName;
                        using (var dr = new ObjectDataReader<IMBRecord>(imbList))
                        {
                            bulkCopy.WriteToServer(dr);
                        }
                    }
                }
                LogMessage("Connection has been closed", LogLevel.Debug);
            }
            catch (Exception ex)
            {
                LogExceptionToResponce("Error occurs during inserting IMBM records.", LogLevel.Error, ex, "InsertIMBRecordsToDB");
                // Rethrown after logging so the calling set loop can mark the group as failed.
                throw;
            }
        }

        /// <summary>
        /// Inserts and updates into IMBM table.
        /// Records already present in the DB are updated, the others are inserted.
        /// </summary>
        /// <param name="imbSetList">list of the group</param>
        /// <param name="serviceRequested"></param>
        /// <param name="checkForDuplicate"></param>
        public bool ClientInsertUpdateIMBMs(List<IMBSet> imbSetList, string serviceRequested, bool checkForDuplicate = false)
        {
            // Same two-pass scheme as InsertIMBMs, but each group is split into updates of
            // existing rows and inserts of new ones. Returns true in every case; outcomes are read
            // from IMBRecordsInserted, IMBRecordsUpdated, DuplicatesRecords, FailedInserting and
            // DeferredList.
            LogDllVersion();
            LogMessage($@"{imbSetList.Count} groups found", LogLevel.Debug);

            InsertUpdateIMBMSets(imbSetList, serviceRequested, checkForDuplicate);

            var dirtyIMBSets = imbSetList.Where(set => set.IsDeferred).ToList();
            if (dirtyIMBSets.Count > 0)
            {
                LogMessage($@"Found {dirtyIMBSets.Count} deferred groups. Second attempt to insert deferred groups.", LogLevel.Debug);
                // Second pass over the deferred groups only, run immediately and without waiting.
                InsertUpdateIMBMSets(dirtyIMBSets, serviceRequested, checkForDuplicate);
                var failedIMBSets = imbSetList.Where(set => set.IsDeferred).ToList();
                if (failedIMBSets.Count > 0)
                {
                    LogMessage($@"Last attempt to process deferred groups failed for {failedIMBSets.Count} groups. Try again later.", LogLevel.Info);
                    foreach (var imbSet in failedIMBSets)
                    {
                        var claSysStr = "UNKNOWN";
                        var firstRecord = imbSet.Records.FirstOrDefault();
                        if (firstRecord != null)
                        {
                            claSysStr = firstRecord.ClaSysID.ToString( CultureInfo.InvariantCulture );
                        }
                        LogMessage($@"Could not insert {imbSet.Records.Count} IMBM records for ClaSysID = '{claSysStr}' USPSMailerID = '{imbSet.MailerID}' and IMBType = '{imbSet.IType}'. Another process is working with giving group at the moment.", LogLevel.Info);
                        if (!string.IsNullOrEmpty(imbSet.ConcurrentProcessInfo))
                        {
                            LogMessage($@"{imbSet.ConcurrentProcessInfo}", LogLevel.Info);
                            LogMessage($@"Recommended waiting period for this group is {imbSet.WaitingPeriodMin}", LogLevel.Info);
                        }
                        DeferredList.AddRange(imbSet.Records);
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// For each group: lock it through IMBMAssistant, find which records already exist by
        /// sequence number, update those through a staging table, bulk insert the rest, then
        /// unlock. applicationStatusHeader tracks the current step so logged exceptions name where
        /// they happened.
        /// </summary>
        private void InsertUpdateIMBMSets(IEnumerable<IMBSet> imbSetList, string serviceRequested, bool checkForDuplicate = false)
        {
            foreach (var imbSet in imbSetList)
            {
                var inserting = false;

                string applicationStatusHeader = $@"Step #1: Call Assistant table";
                try
                {
                    // Reset so that a group deferred in the first pass can go through in the
                    // second.
                    imbSet.IsDeferred = false;
                   
                    var deleteAssistantSuffix = $@"FROM [wbdb].[dbo].[IMBMAssistant] WHERE USPSMailerID = '{imbSet.MailerID}' AND IMBType = {imbSet.IType}";
                    var innerSelect = $@"SELECT DateTimeAdded, MachineName, VersionIPS, VersionExe, RequestName, RowsCount {deleteAssistantSuffix}";
                    var clientRecord = SqlExecuteReaderReturnIMBMAssistantRow(innerSelect);

                    applicationStatusHeader = $@"Step #2: Delete Expired Row";
                    if (clientRecord != null)
                    {
                        var concurrentProcessInfo = $@"Concurrent process started at {clientRecord.DateTimeAdded}, handling request {clientRecord.RequestName} for {clientRecord.RowsCount} records, MachineName = {clientRecord.MachineName}, VersionIPS = {clientRecord.VersionIPS}, VersionExe = {clientRecord.VersionExe}.";

                        // A lock row older than 30 minutes counts as abandoned and is deleted; a
                        // younger one defers this group.
                        if (clientRecord.DateTimeAdded.AddMinutes(30) < DateTime.UtcNow)
                        {
                            var deleteAssistantSql = $@"DELETE {deleteAssistantSuffix}";
                            SqlExecuteNonQuery(deleteAssistantSql);
                            LogMessage(concurrentProcessInfo, LogLevel.Debug);
                            LogMessage($@"Concurrent process has been expired and deleted from IMBMAssistant table", LogLevel.Debug);
                        }
                        else
                        {
                            LogMessage($@"Group MID={imbSet.MailerID}, IMB Type={imbSet.IType} is deferred because is processing now by another user.", LogLevel.Info);
                            LogMessage(concurrentProcessInfo, LogLevel.Debug);
                            imbSet.IsDeferred = true;
                            imbSet.ConcurrentProcessInfo = concurrentProcessInfo;
                            imbSet.WaitingPeriodMin = clientRecord.DateTimeAdded.AddMinutes(30) - DateTime.UtcNow;
                        }
                    }

                    if (imbSet.IsDeferred == false)
                    {
                        applicationStatusHeader = $@"Locking via Assistant table";
                        try
                        {
                            var dateTimeAddedUtc = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                            // RowsCount stores the group size, so a process that is deferred by
                            // this lock can report how much work holds it.
                            var insertAssistantSql = $@"INSERT INTO [wbdb].[dbo].[IMBMAssistant] ([USPSMailerID],[IMBType],[DateTimeAdded],[MachineName],[VersionIPS],[VersionExe],[RequestName],[RowsCount],[SiteID]) VALUES ('{imbSet.MailerID}', {imbSet.IType}, '{dateTimeAddedUtc}', '{Environment.MachineName}', '{SqlEscape(entryFileVersion)}', '{SqlEscape(executeFileVersion)}', '{SqlEscape(serviceRequested)}', {imbSet.Records.Count}, {0})";
                            SqlExecuteNonQuery(insertAssistantSql);
                            try
                            {
                                LogMessage($@"Starting working with IMB records for USPSMailerID = {imbSet.MailerID}, IMBType = {imbSet.IType}. Records count = {imbSet.Records.Count}", LogLevel.Debug);

                                applicationStatusHeader = $@"Creating SN list as Criteria";
                                try
                                {
                                    LogMessage($@"{applicationStatusHeader}", LogLevel.Debug);
                                    // The sequence numbers of all records go into one XML list
                                    // such as <CriteriaList><SN>5</SN><SN>6</SN></CriteriaList>,
                                    // which is passed as a single xml parameter instead of a long
                                    // IN list.
                                    var listNode = new XElement("CriteriaList");
                                    foreach (var record in imbSet.Records)
                                    {
                                        listNode.Add(new XElement("SN", record.SequenceNumber));
                                    }

                                    //Search to figure out if we have dups already in the db, we need to organize our lists for update // insert

                                    if (listNode.HasElements)
                                    {
                                        // An empty group yields no SN elements, so the query is
                                        // skipped and processing moves on to the (empty) insert
                                        // step.
                                        applicationStatusHeader = $@"searching the duplicates for IMBM records";
                                        LogMessage("Forming sql query...", LogLevel.Debug);

                                        // Shreds @test with nodes() into a derived table and
                                        // returns the group's existing rows whose SequenceNumber
                                        // is in the list. The ordinal reads below depend on this
                                        // column order: 2 DateOfMailing, 3 SequenceNumber, 4
                                        // ClaSysID, 5 ContainerID, 6 IMB24Barcode, 7 IMBMID.
                                        var query = $@"SELECT 
    [USPSMailerID]
    ,[IMBType]
    ,[DateOfMailing]
    ,[SequenceNumber]
    ,[ClaSysID]
    ,[ContainerID]
    ,[IMB24Barcode] 
	,[IMBMID]   
FROM [wbDB].[dbo].[IMBM] AS P 
WHERE USPSMailerID = {imbSet.MailerID} AND IMBType = {imbSet.IType} 
AND EXISTS (SELECT * FROM 
(SELECT ResultTable.Col.value('.', 'bigint') AS 'SN'
from @test.nodes('(/CriteriaList/SN)') AS ResultTable(Col))
snList
WHERE P.SequenceNumber = snList.SN)";

                                        LogMessage("Create new sql connection", LogLevel.Debug);
                                        using (var cn = new SqlConnection(_connectionString))
                                        using (var cmd = new SqlCommand())
                                        {

                                            cmd.CommandText = query;
                                            cmd.Parameters.Add("@test", SqlDbType.Xml).Value = listNode.ToString();

                                            cmd.Connection = cn;
                                            // Three-minute limit for the lookup query.
                                            cmd.CommandTimeout = 180;

                                            cn.Open();
                                            LogMessage("For executing [SELECT] query connection has been opened.", LogLevel.Debug);
                                            using (var reader = cmd.ExecuteReader())
                                            {
                                                LogMessage("Executing query", LogLevel.Debug);
                                                if (reader.HasRows)
                                                {
                                                    LogMessage("Start to process query result", LogLevel.Debug);
                                                    while (reader.Read()) //Read before adding
                                                    {
                                                        var sn = reader.GetInt64(3);
                                                        var barcode = reader.GetString(6);
                                                        // ToList takes a copy because matching records are
                                                        // removed from imbSet.Records inside this loop;
                                                        // removing from the live list while enumerating it
                                                        // would throw.
                                                        foreach (var imbMRecord in imbSet.Records.Where(s => s.SequenceNumber == sn).ToList())
                                                        {
                                                            // Same number but a different barcode: the record is
                                                            // flagged IsSNDuplicate and left in the group, so it
                                                            // is still bulk inserted as a new row.
                                                            if (imbMRecord.IMB24Barcode != barcode)
                                                            {
                                                                imbMRecord.IsSNDuplicate = true;
                                                                continue;
                                                            }

                                                            // Same number and barcode: the record takes the
                                                            // existing row's IMBMID, which the staging-table
                                                            // update joins on.
                                                            imbMRecord.IMBMID = reader.GetInt64(7);

                                                            if (checkForDuplicate)
                                                            {
                                                                var db1ClaSysId = reader.GetInt32(4);
                                                                var db1ContainerId = reader.GetInt32(5);
                                                                // With duplicate checking on, a row with the same
                                                                // ClaSysID and ContainerID is simply updated.
                                                                if (imbMRecord.ClaSysID == db1ClaSysId && imbMRecord.ContainerID == db1ContainerId)
                                                                {
                                                                    UpdateRecords.Add(imbMRecord);
                                                                }
                                                                else if (reader.GetDateTime(2).AddDays(45) < DateTime.UtcNow)
                                                                {
                                                                    UpdateRecords.Add(imbMRecord);
                                                                }
                                                                else
                                                                {
                                                                    // The record now carries the ClaSysID stored in the
                                                                    // database and is neither updated nor inserted.
                                                                    imbMRecord.ClaSysID = db1ClaSysId;
                                                                    DuplicatesRecords.Add(imbMRecord);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Without duplicate checking every matching row is
                                                                // updated, whatever its owner or age.
                                                                UpdateRecords.Add(imbMRecord);
                                                            }
                                                            // Matched records leave the group, so what remains
                                                            // in imbSet.Records is exactly the set to insert.
                                                            imbSet.Records.Remove(imbMRecord);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    LogMessage($@"No records were found in DB for updating.", LogLevel.Debug);
                                                }

                                            }
                                        }
                                        LogMessage($@"Connection has been closed. Creating response", LogLevel.Debug);
                                    }
                                    else
                                    {
                                        LogMessage($@"There is nothing to update for USPSMailerID: {imbSet.MailerID}, IMBType: {imbSet.IType}", LogLevel.Info);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogExceptionToResponce($@"Error occurs for USPSMailerID: {imbSet.MailerID}, IMBType: {imbSet.IType}. Error: {ex.Message}", LogLevel.Error, ex, applicationStatusHeader);
                                    // Records already moved to UpdateRecords are marked failed
                                    // here. The rethrow lets the next handler add the records
                                    // still in the group, so together they cover the whole group.
                                    FailedInserting.AddRange(UpdateRecords);
                                    throw;
                                }

                                applicationStatusHeader = $@"Updating IMBM records";
                                // For Update Recording:
                                if (UpdateRecords.Count > 0)
                                {
                                    // The update runs before the insert. If it fails, it is logged
                                    // and its records are marked failed, but the insert of the
                                    // remaining records still goes ahead.
                                    LogMessage($@"Prepared {UpdateRecords.Count} items for Update", LogLevel.Debug);
                                    try
                                    {
                                        UpdateByPiecemealClient(imbSet);
                                        IMBRecordsUpdated.AddRange(UpdateRecords);
                                    }
                                    catch (Exception ex)
                                    {
                                        LogExceptionToResponce($@"Error occurs during the {applicationStatusHeader}.", LogLevel.Error, ex, applicationStatusHeader);
                                        FailedInserting.AddRange(UpdateRecords);
                                        inserting = true;
                                    }
                                }
                                else
                                {
                                    LogMessage("Nothing To Update", LogLevel.Debug); // for filtering purposes
                                }

                                applicationStatusHeader = $@"Inserting IMBM records";
                                if (imbSet.Records.Count > 0)
                                {
                                    LogMessage($@"Prepared {imbSet.Records.Count} items for inserting", LogLevel.Debug);
                                    // Inserts the records not found in the database, including
                                    // those flagged IsSNDuplicate.
                                    InsertIMBRecordsToDB(imbSet.Records);
                                    IMBRecordsInserted.AddRange(imbSet.Records);
                                }
                                else
                                {
                                    LogMessage("Nothing To Insert", LogLevel.Debug); // for filtering purposes
                                }

                                LogMessage($@"Inserted {imbSet.Records.Count} IMBM records for Group MID: {imbSet.MailerID}, IMB Type: {imbSet.IType}", LogLevel.Debug);
                            }
                            catch (Exception ex)
                            {
                                LogExceptionToResponce($@"Error occurs during the {applicationStatusHeader}.", LogLevel.Error, ex, applicationStatusHeader);
                                // A lookup or insert failure marks the records still in the group
                                // as failed.
                                FailedInserting.AddRange(imbSet.Records);
                                inserting = true;
                            }
                            finally
                            {
                                //Clean Up Assistant Table, because we completed our transaction regardless of success.
                                UpdateRecords.Clear();
                                // Together with the UpdateRecords.Clear above, this runs whatever
                                // happened: the next group starts with an empty update list, and
                                // this group's lock row is dropped so other processes can take it.
                                var deleteAssistantSql = $@"DELETE {deleteAssistantSuffix}";
                                SqlExecuteNonQuery(deleteAssistantSql);
                                LogMessage($@"Unlocked Group MID: {imbSet.MailerID}, IMB Type: {imbSet.IType}", LogLevel.Debug);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogExceptionToResponce($@"Error occurs during the {applicationStatusHeader}.", LogLevel.Error, ex, applicationStatusHeader);
                            // A failure to insert or release the lock row defers the group, so
                            // ClientInsertUpdateIMBMs retries it.
                            imbSet.IsDeferred = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogExceptionToResponce($@"Error occurs during the {applicationStatusHeader}.", LogLevel.Error, ex, applicationStatusHeader);
                    // Failures before locking mark the whole group as failed unless a nested
                    // handler already did.
                    if (!inserting)
                    {
                        FailedInserting.AddRange(imbSet.Records);
                    }
                }
            }
        }

        /// <summary>
        /// Public entry that writes the current contents of UpdateRecords. The set is used only in
        /// log messages; the records come from the instance list that InsertUpdateIMBMSets fills.
        /// </summary>
        public void UpdateByPiecemealClient(IMBSet set)
        {
            UpdateByPiecemealClientByBulk(set);
        }

        /// <summary>
        /// Writes UpdateRecords through a staging table in one UPDATE; with an empty list it only
        /// logs.
        /// </summary>
        private void UpdateByPiecemealClientByBulk(IMBSet set)
        {
            if (UpdateRecords.Count != 0)
            {
                var count = UpdateIMBMByBulkFromXML(UpdateRecords);
                LogMessage($@"Updated {count} IMBM records for Group MID: {set.MailerID}, IMB Type: {set.IType}", LogLevel.Debug);
                return;
            }
            LogMessage("ListNode does not have Elements", LogLevel.Debug);
        }
        /// <summary>
        /// Alternative update that passes all changes as one XML parameter instead of a staging
        /// table. Each record becomes an IMBM element with short child names, and the UPDATE reads
        /// the values back by the same names.
        /// </summary>
        private void UpdateByPiecemealClientByXML(IMBSet set)
        {
            var listNode = new XElement("IMBMList");
            LogMessage("Creating criteria IMBMList...", LogLevel.Debug);
            // Rows are ordered by IMBMID; since the UPDATE joins on that ID, the order does not
            // change the outcome.
            foreach (var re in UpdateRecords.OrderBy(r => r.IMBMID).ToList())
            {
                // The element name taken from IMBTableName must stay IMBM to match the
                // /IMBMList/IMBM path in the query.
                var item = new XElement(IMBTableName);
                item.Add(new XElement("ID", re.IMBMID));
                item.Add(new XElement("DOM", re.DateOfMailing));
                item.Add(new XElement("Class", re.ClassOfMail));
                item.Add(new XElement("JobNr", re.JobNumber));
                item.Add(new XElement("CSID", re.ClaSysID));
                item.Add(new XElement("ContID", re.ContainerID));
                item.Add(new XElement("SN", re.SequenceNumber));
                item.Add(new XElement("BeforeBarcode", re.BeforeIMB10Barcode));
                item.Add(new XElement("SPBarcode", re.SiblingParentIMB24Barcode));
                item.Add(new XElement("SPContID", re.SiblingParentContainerID));
                item.Add(new XElement("IsS", re.IsSibling));

                item.Add(new XElement("USPSMID", re.USPSMailerID));
                item.Add(new XElement("IMBT", re.IMBType));
                item.Add(new XElement("LDL1", re.LabelDestLine1));
                item.Add(new XElement("LDL2", re.LabelDestLine2));
                item.Add(new XElement("LCL1", re.LabelContentLine1));
                item.Add(new XElement("LCL2", re.LabelContentLine2));
                item.Add(new XElement("EOP", re.EntryOriginPoint));
                item.Add(new XElement("LUL1", re.LabelUserLine1));
                item.Add(new XElement("LUL2", re.LabelUserLine2));
                item.Add(new XElement("CLCINCode", re.ContainerLabelCINCode));
                item.Add(new XElement("CSMSource", re.Source));
                item.Add(new XElement("OJID", re.OriginalJobID));
                item.Add(new XElement("CDZ", re.ContainerDestZip));
                item.Add(new XElement("DispContID", re.DisplayContainerID));
                item.Add(new XElement("ContType", re.ContainerType));
                item.Add(new XElement("TrayPrepType", re.TrayPreparationType));
                item.Add(new XElement("LocKey", re.LocaleKey));

                listNode.Add(item);
            }
            
            if (listNode.HasElements)
            {
                var xmlValue = listNode.ToString();
                LogMessage("Forming sql query...", LogLevel.Debug);
                LogMessage("Executing sql query...", LogLevel.Debug);

                // Joins IMBM to the shredded XML on the ID element and overwrites every listed
                // column with the value cast to the SQL type named in each value() call.
                var query = $@"UPDATE wbdb.dbo.IMBM
SET 
	DateOfMailing = Tbl.Col.value('DOM[1]', 'datetime'),
	ClassOfMail = Tbl.Col.value('Class[1]', 'varchar(1)'),
	JobNumber = Tbl.Col.value('JobNr[1]', 'varchar(50)'),
	ClaSysID = Tbl.Col.value('CSID[1]', 'int'),
	ContainerID = Tbl.Col.value('ContID[1]', 'int'),
	
	BeforeIMB10Barcode = Tbl.Col.value('BeforeBarcode[1]', 'varchar(10)'),
	SiblingParentIMB24Barcode = Tbl.Col.value('SPBarcode[1]', 'varchar(24)'),
	SiblingParentContainerID = Tbl.Col.value('SPContID[1]', 'int'),
	IsSibling = Tbl.Col.value('IsS[1]', 'tinyint'),

	USPSMailerID = Tbl.Col.value('USPSMID[1]', 'varchar(20)'),
	IMBType = Tbl.Col.value('IMBT[1]', 'int'),
	LabelDestLine1 = Tbl.Col.value('LDL1[1]', 'varchar(30)'),
	LabelDestLine2 = Tbl.Col.value('LDL2[1]', 'varchar(30)'),
	LabelContentLine1 = Tbl.Col.value('LCL1[1]', 'varchar(30)'),
	LabelContentLine2 = Tbl.Col.value('LCL2[1]', 'varchar(20)'),
	EntryOriginPoint = Tbl.Col.value('EOP[1]', 'varchar(30)'),
	LabelUserLine1 = Tbl.Col.value('LUL1[1]', 'varchar(40)'),
	LabelUserLine2 = Tbl.Col.value('LUL2[1]', 'varchar(40)'),
	ContainerLabelCINCode = Tbl.Col.value('CLCINCode[1]', 'varchar(4)'),
	Source = Tbl.Col.value('CSMSource[1]', 'varchar(20)'),
	OriginalJobID = Tbl.Col.value('OJID[1]', 'varchar(8)'),
	ContainerDestZip = Tbl.Col.value('CDZ[1]', 'varchar(6)'),
	DisplayContainerID = Tbl.Col.value('DispContID[1]', 'varchar(6)'),
	ContainerType = Tbl.Col.value('ContType[1]', 'varchar(2)'),
	TrayPreparationType = Tbl.Col.value('TrayPrepType[1]', 'varchar(1)'),
	LocaleKey = Tbl.Col.value('LocKey[1]', 'varchar(9)')

FROM wbdb.dbo.IMBM   AS IMP
	JOIN @test.nodes('/IMBMList/IMBM') Tbl(Col) on
	IMP.IMBMID = Tbl.Col.value('ID[1]', 'bigint')";
                // Runs with the XML bound to @test and no command timeout; the result is the
                // number of IMBM rows updated.
                var count = SqlExecuteNonQueryXML(query, xmlValue);

                LogMessage($@"Updated {count} IMBM records for Group MID: {set.MailerID}, IMB Type: {set.IType}", LogLevel.Debug);
                return;
            }
            LogMessage("ListNode does not have Elements", LogLevel.Debug);
        }

        #region IMB24BarcodeFeedback
        /// <summary>
        /// Method which pulls in 2 data points from our db for param given in csv. imb24barcode, classysid, containerid, only.
        /// </summary>
        public void GetClaSysIDContainerIDByBarcodeM(IMBMLocalType aRoot)
        {
            // Reads barcodes from a CSV file, queries IMBM in chunks of up to 100 barcodes, and
            // writes the barcode, ClaSysID and ContainerID of each match to the target file.
            LogDllVersion();
            LogMessage(string.Format("[GetClaSysIDContainerIDByBarcodeM] method started"), LogLevel.Debug);
            var requestRoot = aRoot.IMBMGetClaSysIDContainerIDByBarcodeMRequest;
            var responseRoot = aRoot;
            // The response starts with counters at zero and the request's paths copied in; it is
            // attached to aRoot before the file is read.
            var responce = new IMBMLocalType.IMBMGetClaSysIDContainerIDByBarcodeMResponseLocalType()
            {
                SourceUNCPathFileName = requestRoot.SourceUNCPathFileName,
                TargetUNCPathFileName = requestRoot.TargetUNCPathFileName,
                ValidationErrorsPresent = false,
                ValidationErrorsCount = 0,
                IsAnythingFound = false,
                DetectedCount = 0,
                DuplicatesAreFound = false,
                DuplicatesCount = 0
            };
            if (!string.IsNullOrEmpty(requestRoot.LogFilePath))
            {
                responce.LogFilePath = requestRoot.LogFilePath;
            }

            responseRoot.IMBMGetClaSysIDContainerIDByBarcodeMResponse = responce;


            var csvRequestFile = new FileInfo(requestRoot.SourceUNCPathFileName);

            // Returns quoted barcode lists ready for an IN clause, or null once more than 10
            // malformed lines are found. It also fills the duplicate counters on the response.
            var imb24BarcodeStrList = GetIMB24BarcodeFromFile(csvRequestFile, responce);
            // Both null and an empty list stop the request without writing a result file.
            if (imb24BarcodeStrList == null || !imb24BarcodeStrList.Any())
            {
                responce.ValidationErrorsPresent = true;
                responce.TargetUNCPathFileName = ""; //File will not exists
                responce.ResultMessage = "More then 10 Validation Errors Present in Source File.";
                responce.ErrorHappens = false;
                return;
            }

            //Execute SQL Query
            foreach (var imb24BarcodeStr in imb24BarcodeStrList)
            {
                // Each chunk already holds quoted, escaped values such as '1','2', so only the
                // parentheses are added here.
                var statementPrefixStr = "SELECT [IMB24Barcode],[ClaSysID],[ContainerID] FROM [wbdb].[dbo].[IMBM] WHERE [IMB24Barcode] IN (";
                var sqlStatementStr = $@"{statementPrefixStr} {imb24BarcodeStr})";
                // Each chunk appends its matches to BarcodesList; nothing is returned.
                SqlExecuteReaderReturnClaSysIDContainerIDByBarcode(sqlStatementStr);
            }

            // Counts every row gathered in BarcodesList, which includes results from earlier calls
            // on the same instance.
            var detectdedCount = BarcodesList.Count;
            responce.DetectedCount = detectdedCount;
            if (detectdedCount == 0)
            {
                responce.ResultMessage = "There are no found any IMBM records.";
                responce.IsAnythingFound = false;
                requestRoot.TargetUNCPathFileName = null;
                return;
            }
            responce.IsAnythingFound = true;
            // The result file is written only when at least one barcode matched.
            CreateResultFiles(responce.TargetUNCPathFileName);

            responce.ResultMessage = $@"Successful. Detected {detectdedCount} records.";
            LogMessage($@"[GetClaSysIDContainerIDByBarcodeM] method finished", LogLevel.Debug);
        }

        /// <summary>
        /// Writes one line per collected record: the barcode in double quotes, then ClaSysID and
        /// ContainerID.
        /// </summary>
        public void CreateResultFiles(string targetUncPathFileName)
        {
            var fi = new FileInfo(targetUncPathFileName);
            LogMessage($@"Creating Result File: {targetUncPathFileName}.", LogLevel.Debug);
            // CreateText overwrites any existing file at the target path.
            using (var fileStream = fi.CreateText())
            {
                foreach (var imbRecord in BarcodesList)
                {
                    // Barcode 123 with ClaSysID 5 and ContainerID 7 gives the line "123",5,7.
                    var recordStr = $@"""{imbRecord.IMB24Barcode}"",{imbRecord.ClaSysID},{imbRecord.ContainerID}";
                    fileStream.WriteLine(recordStr);
                }
            }
        }

        /// <summary>
        /// Reading csv file line by line. One line means 1 IMB24Barcode at this notation.
        /// This is splitted to multiple SQL Queries.
        /// </summary>
        /// <param name="csvRequestFile"></param>
        /// <param name="response"></param>
        /// <returns>List of the strings for SqlQuery concartenation</returns>
        public List<string> GetIMB24BarcodeFromFile(FileInfo csvRequestFile, IMBMLocalType.IMBMGetClaSysIDContainerIDByBarcodeMResponseLocalType response)
        {
            // Builds comma-separated lists of quoted barcodes, one list per IN clause, after
            // removing repeated lines and counting them on the response.
            LogMessage($@"Reading Source File: {csvRequestFile.FullName}.", LogLevel.Debug);
            var result = new List<string>();
            var i = 0;
            // The whole file is read at once; each line is expected to hold exactly one barcode.
            var csvLines = File.ReadAllLines(csvRequestFile.FullName);

            #region REMOVING DUPLICATES FROM ARRAY
            var aList = csvLines.ToList();

            // Lines are compared as exact strings, so lines that differ only in spacing or quoting
            // count as distinct.
            var duplicatedGroups = from s in aList
                                   group s by s into grouped
                                   where grouped.Count() > 1
                                   select grouped;
            // ToList fixes the groups first, because the loop changes aList, which the deferred
            // query reads.
            foreach (var group in duplicatedGroups.ToList())
            {
                // Removes every copy and then puts one back at the end, so duplicated lines move
                // to the end of the list. Lines A, B, A, A give B, A, and DuplicatesCount rises by
                // 2.
                var groupCount = aList.RemoveAll(l => l == group.Key);
                response.DuplicatesCount += groupCount-1;
                response.DuplicatesAreFound = true;
                aList.Add(group.Key);
            }

            csvLines = aList.ToArray();
            #endregion

            var csvCount = csvLines.Length;
            // The first chunk takes the remainder of the line count divided by 100; the rest come
            // in full chunks of 100. 250 lines give one chunk of 50 and two of 100; 200 lines give
            // an empty first part and two chunks of 100.
            var preMod = csvCount%100;
            var sb = new StringBuilder();
            for (var j = 0; j < preMod; j++)
            {
                // Checked before each line: once more than 10 malformed lines have been counted,
                // the next line visited makes the method return null.
                if (response.ValidationErrorsCount > 10)
                {
                    return null;
                }
                // A line containing a comma splits into more than one field and counts as a
                // validation error; that line's value is skipped.
                var line = csvLines[j].Split(',').ToList();
                if (line.Count() == 1)
                {
                    // Surrounding double quotes are trimmed, then single quotes; the value is
                    // escaped and wrapped in single quotes.
                    var value = line[0].Trim(new[] {'"'}).Trim(new[] {'\''});
                    sb.AppendFormat(sb.Length == 0 ? "'{0}'" : ",'{0}'", SqlEscape(value));
                }
                else
                {
                    response.ValidationErrorsCount += 1;
                    LogMessage( $@"Incorrect csv file format. Line number {j} contains {line.Count()} fields, must be 1 Source row is: " + Environment.NewLine +
                               $@"{ csvLines[j]}", LogLevel.Error);
                }
            }
            if (sb.Length > 0)
            {
                result.Add(sb.ToString());
            }

            sb.Clear();
            // Remaining lines are grouped by the counter i: 100 values fill a chunk, and the 101st
            // value starts a new one.
            for (var j = preMod; j < csvCount; j++)
            {
                if (response.ValidationErrorsCount > 10)
                {
                    return null;
                }
                var line = csvLines[j].Split(',').ToList();
                if (line.Count() == 1)
                {
                    var value = line[0].Trim(new[] {'"'});
                    if (i == 0)
                    {
                        sb.AppendFormat("'{0}'", SqlEscape(value));
                    }
                    else if (i < 100)
                    {
                        sb.AppendFormat(",'{0}'", SqlEscape(value));
                    }
                    else
                    {
                        // The chunk is full at 100 values, so it is stored and this value opens
                        // the next chunk; i is then incremented to 1.
                        i = 0;
                        result.Add(sb.ToString());
                        sb.Clear();
                        sb.AppendFormat("'{0}'", SqlEscape(value));
                    }
                    i++;
                }
                else
                {
                    response.ValidationErrorsCount += 1;
                    LogMessage($@"Incorrect csv file format. Line number {j} contains {line.Count()} fields, must be 1 Source row is: " + Environment.NewLine +
                               $@"{ csvLines[j]}",LogLevel.Error);
                }
            }
            // Stores the last partial chunk. A file whose lines are all malformed, without
            // exceeding the limit, yields an empty list.
            if (sb.Length > 0)
            {
                result.Add(sb.ToString());
            }

            return result;
        }


        /// <summary>
        /// Runs one IN query and appends each row to BarcodesList, reading columns by their
        /// position in the SELECT list: barcode, ClaSysID, ContainerID.
        /// </summary>
        private void SqlExecuteReaderReturnClaSysIDContainerIDByBarcode(string queryString)
        {
            try
            {
                LogMessage("Sql Executing.",LogLevel.Debug);
                using (var connection = new SqlConnection(_connectionString))
                using (var command = new SqlCommand())
                {
                    command.CommandText = queryString;
                    command.Connection = connection;
                    command.CommandTimeout = 180;

                    connection.Open();
                    LogMessage("[SqlExecuteReaderReturnClaSysIDContainerIDByBarcode] connection has been opened.", LogLevel.Debug);
                    var reader = command.ExecuteReader();
                    while (reader.Read()) //Read before  adding
                    {
                        var barcode = new IMBRecord
                        {
                            IMB24Barcode = reader.GetString(0),
                            ClaSysID = reader.GetInt32(1),
                            ContainerID = reader.GetInt32(2),
                        };
                        BarcodesList.Add(barcode);
                    }
                }
                LogMessage("Connection has been closed", LogLevel.Debug);
            }
            catch (Exception exp)
            {
                LogExceptionToResponce($@"Could not execute command {queryString}", LogLevel.Error, exp, "SqlExecuteReaderReturnClaSysIDContainerIDByBarcode");
                // Rethrown, so the whole request stops at the first failing chunk while earlier
                // chunks' results stay in BarcodesList.
                throw;
            }
        }
        #endregion  

        /// <summary>
        /// Gets the list of the Sequence Numbers.
        /// </summary>
        /// <value>The sequence numbers.</value>
        public List<IMBM> SequenceNumbers
        {
            // Returns whatever list _ListProcessedIMBMs refers to at the time of the call. Methods
            // that later replace that list do not update references callers took earlier.
            get { return _ListProcessedIMBMs; }
        }

        /// <summary>
        /// Gets the list of the IMBML.
        /// </summary>
        /// <value>The IMBM Ls.</value>
        public List<IMBML> IMBMLs
        {
            // The same holds for _ListProcessedIMBMLs, which CreateIMBML clears, the criteria
            // methods replace and GetMRUBeforeIMB10BarcodeIMBML appends to.
            get { return _ListProcessedIMBMLs; }
        }

        /// <summary>
        /// Get the list of the duplicated records.
        /// </summary>
        /// <value>Duplicate IMBMs.</value>
        public List<IMBM> DuplicatedIMBMs
        {
            get { return _ListDuplicateIMBMs; }
        }
        public List<IMBM> NotDeletedIMBMs
        { 
            // Entities that DeleteIMBMRecordsByClaSysId or
            // DeleteIMBMRecordsByClaSysIdAndContainerID loaded but could not delete.
            get { return _ListNotDeletedIMBMs; }
        }

        public int DeletedRecordsCount
        {
            get { return _deletedRecordsCount; }
            set { _deletedRecordsCount = value; }
        }

        #region IMB Assignment Structures

        /// <summary>
        /// This class that is used for holding the IMB Assignment.
        /// *Used by AssignNextSequenceNumber method
        /// </summary>
        public class IMBAssignment
        {
            #region DbContext

            /// <summary>
            /// Input for one sequence-number request; AssignNextSequenceNumber passes each field to
            /// AssignNextSequenceNumberCoreByRange.
            /// </summary>
            private int _IMBType;
            private DateTime? _DateOfMailing;
            /// <summary>
            /// When true, the 45-day window that decides which used numbers may be taken over
            /// shrinks to zero days.
            /// </summary>
            private bool _Override45DaysTolerence;
            private int _ClaSysID;
            private int _ContainerID;
            private int _SiblingParentContainerID;
            private byte _IsSibling;

            private string _Mid = string.Empty;
            private string _ClassOfMail = string.Empty;
            private string _JobNumber = string.Empty;
            private string _IMB24BarcodeBase = string.Empty;
            private string _IMB24Barcode = string.Empty;
            private string _BeforeIMB10Barcode = string.Empty;
            private string _SiblingParentIMB24Barcode = string.Empty;

            /// <summary>
            /// Initializes a new instance of the <see cref="IMBAssignment"/> class.
            /// </summary>
            public IMBAssignment()
            { }

            /// <summary>
            /// Initializes a new instance of the <see cref="IMBAssignment"/> class.
            /// *DbContext as well as Connection-String Methods.
            /// </summary>
            /// <param name="mid">The mid.</param>
            /// <param name="imbType">Type of the imb.</param>
            /// <param name="dateOfMailing">The date of mailing.</param>
            /// <param name="classOfMail">The class of mail.</param>
            /// <param name="jobNumber">The job number.</param>
            /// <param name="override45DaysTolerence">if set to <c>true</c> [override45 days tolerence].</param>
            /// <param name="claSysID">The cla sys ID.</param>
            /// <param name="containerID">The container ID.</param>
            /// <param name="imb24BarcodeBase">The IMB24 barcode base.</param>
            /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
            /// <param name="siblingParentIMB24Bardcode">The sibling parent IMB24 bardcode.</param>
            /// <param name="siblingParentContainerID">The sibling parent container ID.</param>
            /// <param name="isSibling">if set to <c>true</c> [is sibling].</param>
            public IMBAssignment(string mid, int imbType, DateTime? dateOfMailing, string classOfMail, string jobNumber, bool override45DaysTolerence, int claSysID, int containerID, string imb24BarcodeBase, string beforeIMB10Barcode, string siblingParentIMB24Bardcode, int siblingParentContainerID, byte isSibling)
            {
                _Mid = mid;
                _IMBType = imbType;
                _DateOfMailing = dateOfMailing;
                _ClassOfMail = classOfMail;
                _JobNumber = jobNumber;
                _Override45DaysTolerence = override45DaysTolerence;
                _ClaSysID = claSysID;
                _ContainerID = containerID;
                _IMB24BarcodeBase = imb24BarcodeBase;
                _BeforeIMB10Barcode = beforeIMB10Barcode;
                _SiblingParentIMB24Barcode = siblingParentIMB24Bardcode;
                _SiblingParentContainerID = siblingParentContainerID;
                _IsSibling = isSibling;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="IMBAssignment"/> class.
            /// DbContext as well as Connection-String Methods.
            /// </summary>
            /// <param name="mid">The mid.</param>
            /// <param name="imbType">Type of the imb.</param>
            /// <param name="dateOfMailing">The date of mailing.</param>
            /// <param name="classOfMail">The class of mail.</param>
            /// <param name="jobNumber">The job number.</param>
            /// <param name="override45DaysTolerence">if set to <c>true</c> [override45 days tolerence].</param>
            /// <param name="claSysID">The cla sys ID.</param>
            /// <param name="containerID">The container ID.</param>
            /// <param name="imb24BarcodeBase">The IMB24 barcode base.</param>
            /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
            /// <param name="siblingParentIMB24Bardcode">The sibling parent IMB24 bardcode.</param>
            /// <param name="siblingParentContainerID">The sibling parent container ID.</param>
            /// <param name="isSibling">if set to <c>true</c> [is sibling].</param>
            /// <param name="labelDestLine1">The label dest line1.</param>
            /// <param name="labelDestLine2">The label dest line2.</param>
            /// <param name="labelContentLine1">The label content line1.</param>
            /// <param name="labelContentLine2">The label content line2.</param>
            /// <param name="entryOriginPoint">The entry origin point.</param>
            /// <param name="labelUserLine1">The label user line1.</param>
            /// <param name="labelUserLine2">The label user line2.</param>
            /// <param name="containerLabelCINCode">The container label CIN code.</param>
            /// <param name="source">The source.</param>
            /// <param name="originalJobID">The original job ID.</param>
            /// <param name="containerDestZip">The container dest zip.</param>
            /// <param name="displayContainerID">The display container ID.</param>
            /// <param name="containerType">Type of the container.</param>
            /// <param name="trayPreparationType">Type of the tray preparation.</param>
            /// <param name="localeKey">The locale key.</param>
            public IMBAssignment(string mid, int imbType, DateTime? dateOfMailing, string classOfMail, string jobNumber, bool override45DaysTolerence, int claSysID, int containerID, string imb24BarcodeBase, string beforeIMB10Barcode, string siblingParentIMB24Bardcode, int siblingParentContainerID, byte isSibling, string labelDestLine1, string labelDestLine2, string labelContentLine1, string labelContentLine2, string entryOriginPoint, string labelUserLine1, string labelUserLine2, string containerLabelCINCode, string source, string originalJobID, string containerDestZip, string displayContainerID, string containerType, string trayPreparationType, string localeKey)
                : this(mid, imbType, dateOfMailing, classOfMail, jobNumber, override45DaysTolerence, claSysID, containerID, imb24BarcodeBase, beforeIMB10Barcode, siblingParentIMB24Bardcode, siblingParentContainerID, isSibling)
            {
                // Chains to the thirteen-argument constructor for the core fields, then sets the
                // label and container texts, which are held in auto-properties rather than backing
                // fields.
                LabelDestLine1 = labelDestLine1;
                LabelDestLine2 = labelDestLine2;
                LabelContentLine1 = labelContentLine1;
                LabelContentLine2 = labelContentLine2;
                EntryOriginPoint = entryOriginPoint;
                LabelUserLine1 = labelUserLine1;
                LabelUserLine2 = labelUserLine2;
                ContainerLabelCINCode = containerLabelCINCode;
                Source = source;
                OriginalJobID = originalJobID;
                ContainerDestZip = containerDestZip;
                DisplayContainerID = displayContainerID;
                ContainerType = containerType;
                TrayPreparationType = trayPreparationType;
                LocaleKey = localeKey;

            }

            /// <summary>
            /// Gets or sets the mid.
            /// </summary>
            /// <value>The mid.</value>
            public string Mid
            {
                get { return _Mid; }
                set { _Mid = value; }
            }

            /// <summary>
            /// Gets or sets the type of the imb.
            /// </summary>
            /// <value>The type of the imb.</value>
            public int IMBType
            {
                get { return _IMBType; }
                set { _IMBType = value; }
            }

            /// <summary>
            /// Gets or sets the date of mailing.
            /// </summary>
            /// <value>The date of mailing.</value>
            public DateTime? DateOfMailing
            {
                get { return _DateOfMailing; }
                set { _DateOfMailing = value; }
            }

            /// <summary>
            /// Gets or sets the class of mail.
            /// </summary>
            /// <value>The class of mail.</value>
            public string ClassOfMail
            {
                get { return _ClassOfMail; }
                set { _ClassOfMail = value; }
            }

            /// <summary>
            /// Gets or sets the job number.
            /// </summary>
            /// <value>The job number.</value>
            public string JobNumber
            {
                get { return _JobNumber; }
                set { _JobNumber = value; }
            }

            /// <summary>
            /// Gets or sets a value indicating whether [override45 days tolerence].
            /// </summary>
            /// <value><c>true</c> if [override45 days tolerence]; otherwise, <c>false</c>.</value>
            public bool Override45DaysTolerence
            {
                get { return _Override45DaysTolerence; }
                set { _Override45DaysTolerence = value; }
            }

            /// <summary>
            /// Gets or sets the cla sys ID.
            /// </summary>
            /// <value>The cla sys ID.</value>
            public int ClaSysID
            {
                get { return _ClaSysID; }
                set { _ClaSysID = value; }
            }

            /// <summary>
            /// Gets or sets the container ID.
            /// </summary>
            /// <value>The container ID.</value>
            public int ContainerID
            {
                get { return _ContainerID; }
                set { _ContainerID = value; }
            }

            /// <summary>
            /// Gets or sets the IMB24 barcode base.
            /// </summary>
            /// <value>The IMB24 barcode base.</value>
            public string IMB24BarcodeBase
            {
                get { return _IMB24BarcodeBase; }
                set { _IMB24BarcodeBase = value; }
            }

            /// <summary>
            /// Gets or sets the IMB24 barcode.
            /// </summary>
            /// <value>The IMB24 barcode.</value>
            public string IMB24Barcode
            {
                get { return _IMB24Barcode; }
                set { _IMB24Barcode = value; }
            }

            /// <summary>
            /// Gets or sets the before IMB10 barcode.
            /// </summary>
            /// <value>The before IMB10 barcode.</value>
            public string BeforeIMB10Barcode
            {
                get { return _BeforeIMB10Barcode; }
                set { _BeforeIMB10Barcode = value; }
            }

            /// <summary>
            /// Gets or sets the sibling parent IMB24 barcode.
            /// </summary>
            /// <value>The sibling parent IMB24 barcode.</value>
            public string SiblingParentIMB24Barcode
            {
                get { return _SiblingParentIMB24Barcode; }
                set { _SiblingParentIMB24Barcode = value; }
            }

            /// <summary>
            /// Gets or sets the sibling parent container ID.
            /// </summary>
            /// <value>The sibling parent container ID.</value>
            public int SiblingParentContainerID
            {
                get { return _SiblingParentContainerID; }
                set { _SiblingParentContainerID = value; }
            }

            /// <summary>
            /// Gets or sets a value indicating whether this instance is sibling.
            /// </summary>
            /// <value><c>true</c> if this instance is sibling; otherwise, <c>false</c>.</value>
            public byte IsSibling
            {
                get { return _IsSibling; }
                set { _IsSibling = value; }
            }

            /// <summary>
            /// Gets or sets the label dest line1.
            /// </summary>
            /// <value>The label dest line1.</value>
            public string LabelDestLine1 { get; set; }

            /// <summary>
            /// Gets or sets the label dest line2.
            /// </summary>
            /// <value>The label dest line2.</value>
            public string LabelDestLine2 { get; set; }

            /// <summary>
            /// Gets or sets the label content line1.
            /// </summary>
            /// <value>The label content line1.</value>
            public string LabelContentLine1 { get; set; }

            /// <summary>
            /// Gets or sets the label content line2.
            /// </summary>
            /// <value>The label content line2.</value>
            public string LabelContentLine2 { get; set; }

            /// <summary>
            /// Gets or sets the entry origin point.
            /// </summary>
            /// <value>The entry origin point.</value>
            public string EntryOriginPoint { get; set; }

            /// <summary>
            /// Gets or sets the label user line1.
            /// </summary>
            /// <value>The label user line1.</value>
            public string LabelUserLine1 { get; set; }

            /// <summary>
            /// Gets or sets the label user line2.
            /// </summary>
            /// <value>The label user line2.</value>
            public string LabelUserLine2 { get; set; }

            /// <summary>
            /// Gets or sets the container label CIN code.
            /// </summary>
            /// <value>The container label CIN code.</value>
            public string ContainerLabelCINCode { get; set; }

            /// <summary>
            /// Gets or sets the source.
            /// </summary>
            /// <value>The source.</value>
            public string Source { get; set; }

            /// <summary>
            /// Gets or sets the original job ID.
            /// </summary>
            /// <value>The original job ID.</value>
            public string OriginalJobID { get; set; }

            /// <summary>
            /// Gets or sets the container dest zip.
            /// </summary>
            /// <value>The container dest zip.</value>
            public string ContainerDestZip { get; set; }

            /// <summary>
            /// Gets or sets the display container ID.
            /// </summary>
            /// <value>The display container ID.</value>
            public string DisplayContainerID { get; set; }

            /// <summary>
            /// Gets or sets the type of the container.
            /// </summary>
            /// <value>The type of the container.</value>
            public string ContainerType { get; set; }

            /// <summary>
            /// Gets or sets the type of the tray preparation.
            /// </summary>
            /// <value>The type of the tray preparation.</value>
            public string TrayPreparationType { get; set; }

            /// <summary>
            /// Gets or sets the locale key.
            /// </summary>
            /// <value>The locale key.</value>
            public string LocaleKey { get; set; }
            #endregion

        }

        /// <summary>
        /// *Used by AssignNextSequenceNumber method
        /// </summary>
        public class ClientIMBAssignment : IMBAssignment
        {
            #region DbContext

            /// <summary>
            /// Gets or sets the sequence number.
            /// </summary>
            /// <value>The sequence number.</value>
            public long SequenceNumber { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="ClientIMBAssignment"/> class.
            /// </summary>
            public ClientIMBAssignment()
            { }

            /// <summary>
            /// Initializes a new instance of the <see cref="ClientIMBAssignment"/> class.
            /// *DbContext as well as Connection-String Methods.
            /// </summary>
            /// <param name="mid">The mid.</param>
            /// <param name="imbType">Type of the imb.</param>
            /// <param name="dateOfMailing">The date of mailing.</param>
            /// <param name="classOfMail">The class of mail.</param>
            /// <param name="jobNumber">The job number.</param>
            /// <param name="override45DaysTolerence">if set to <c>true</c> [override45 days tolerence].</param>
            /// <param name="claSysID">The cla sys ID.</param>
            /// <param name="containerID">The container ID.</param>
            /// <param name="imb24BarcodeBase">The IMB24 barcode base.</param>
            /// <param name="imb24Barcode">The IMB24 barcode.</param>
            /// <param name="sequenceNumber">The sequence number.</param>
            /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
            /// <param name="siblingParentIMB24Bardcode">The sibling parent IMB24 bardcode.</param>
            /// <param name="siblingParentContainerID">The sibling parent container ID.</param>
            /// <param name="isSibling">if set to <c>true</c> [is sibling].</param>
            public ClientIMBAssignment(string mid, int imbType, DateTime? dateOfMailing, string classOfMail, string jobNumber, bool override45DaysTolerence, int claSysID, int containerID, string imb24BarcodeBase, string imb24Barcode, long sequenceNumber, string beforeIMB10Barcode, string siblingParentIMB24Bardcode, int siblingParentContainerID, byte isSibling)
            {
                // Sets the inherited values through their properties after the parameterless base
                // constructor. SequenceNumber and IMB24Barcode carry the client's own assignment;
                // the second AssignNextSequenceNumber overload checks SequenceNumber for a
                // non-zero value.
                Mid = mid;
                IMBType = imbType;
                DateOfMailing = dateOfMailing;
                ClassOfMail = classOfMail;
                JobNumber = jobNumber;
                Override45DaysTolerence = override45DaysTolerence;
                ClaSysID = claSysID;
                ContainerID = containerID;
                IMB24BarcodeBase = imb24BarcodeBase;
                IMB24Barcode = imb24Barcode;
                SequenceNumber = sequenceNumber;
                BeforeIMB10Barcode = beforeIMB10Barcode;
                SiblingParentIMB24Barcode = siblingParentIMB24Bardcode;
                SiblingParentContainerID = siblingParentContainerID;
                IsSibling = isSibling;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ClientIMBAssignment"/> class.
            /// *DbContext as well as Connection-String Methods.
            /// </summary>
            /// <param name="mid">The mid.</param>
            /// <param name="imbType">Type of the imb.</param>
            /// <param name="dateOfMailing">The date of mailing.</param>
            /// <param name="classOfMail">The class of mail.</param>
            /// <param name="jobNumber">The job number.</param>
            /// <param name="override45DaysTolerence">if set to <c>true</c> [override45 days tolerence].</param>
            /// <param name="claSysID">The cla sys ID.</param>
            /// <param name="containerID">The container ID.</param>
            /// <param name="imb24BarcodeBase">The IMB24 barcode base.</param>
            /// <param name="imb24Barcode">The IMB24 barcode.</param>
            /// <param name="sequenceNumber">The sequence number.</param>
            /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
            /// <param name="siblingParentIMB24Bardcode">The sibling parent IMB24 bardcode.</param>
            /// <param name="siblingParentContainerID">The sibling parent container ID.</param>
            /// <param name="isSibling">if set to <c>true</c> [is sibling].</param>
            /// <param name="labelDestLine1">The label dest line1.</param>
            /// <param name="labelDestLine2">The label dest line2.</param>
            /// <param name="labelContentLine1">The label content line1.</param>
            /// <param name="labelContentLine2">The label content line2.</param>
            /// <param name="entryOriginPoint">The entry origin point.</param>
            /// <param name="labelUserLine1">The label user line1.</param>
            /// <param name="labelUserLine2">The label user line2.</param>
            /// <param name="containerLabelCINCode">The container label CIN code.</param>
            /// <param name="source">The source.</param>
            /// <param name="originalJobID">The original job ID.</param>
            /// <param name="containerDestZip">The container dest zip.</param>
            /// <param name="displayContainerID">The display container ID.</param>
            /// <param name="containerType">Type of the container.</param>
            /// <param name="trayPreparationType">Type of the tray preparation.</param>
            /// <param name="localeKey">The locale key.</param>
            public ClientIMBAssignment(string mid, int imbType, DateTime? dateOfMailing, string classOfMail, string jobNumber, bool override45DaysTolerence, int claSysID, int containerID, string imb24BarcodeBase, string imb24Barcode, long sequenceNumber, string beforeIMB10Barcode, string siblingParentIMB24Bardcode, int siblingParentContainerID, byte isSibling, string labelDestLine1, string labelDestLine2, string labelContentLine1, string labelContentLine2, string entryOriginPoint, string labelUserLine1, string labelUserLine2, string containerLabelCINCode, string source, string originalJobID, string containerDestZip, string displayContainerID, string containerType, string trayPreparationType, string localeKey)
                : this(mid, imbType, dateOfMailing, classOfMail, jobNumber, override45DaysTolerence, claSysID, containerID, imb24BarcodeBase, imb24Barcode, sequenceNumber, beforeIMB10Barcode, siblingParentIMB24Bardcode, siblingParentContainerID, isSibling)
            {
                // Chains to the fifteen-argument constructor, then sets the label and container
                // texts.
                LabelDestLine1 = labelDestLine1;
                LabelDestLine2 = labelDestLine2;
                LabelContentLine1 = labelContentLine1;
                LabelContentLine2 = labelContentLine2;
                EntryOriginPoint = entryOriginPoint;
                LabelUserLine1 = labelUserLine1;
                LabelUserLine2 = labelUserLine2;
                ContainerLabelCINCode = containerLabelCINCode;
                Source = source;
                OriginalJobID = originalJobID;
                ContainerDestZip = containerDestZip;
                DisplayContainerID = displayContainerID;
                ContainerType = containerType;
                TrayPreparationType = trayPreparationType;
                LocaleKey = localeKey;
            }
            #endregion
 
        }

        /// <summary>
        /// IMBM Long-Term Storage
        /// *Used by CreateIMBML method
        /// </summary>
        public class IMBMLCreate
        {
            #region DbContext
            private int _IMBType;
            private DateTime? _DateOfMailing;
            private int _ClaSysID;
            private int _ContainerID;
            private string _BeforeIMB10Barcode = string.Empty;

            /// <summary>
            /// Initializes a new instance of the <see cref="IMBMLCreate"/> class.
            /// </summary>
            public IMBMLCreate()
            { }


            /// <summary>
            /// Initializes a new instance of the <see cref="IMBMLCreate"/> class.
            /// *DbContext as well as Connection-String Methods.
            /// </summary>
            /// <param name="imbType">Type of the imb.</param>
            /// <param name="dateOfMailing">The date of mailing.</param>
            /// <param name="claSysID">The cla sys ID.</param>
            /// <param name="containerID">The container ID.</param>
            /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
            public IMBMLCreate(int imbType, DateTime? dateOfMailing, int claSysID, int containerID, string beforeIMB10Barcode)
            {
                // Input for one IMBML row. CreateIMBML requires IMBType 1 or 2, a DateOfMailing,
                // non-zero ClaSysID and ContainerID, and a BeforeIMB10Barcode before it saves any
                // item.
                _IMBType = imbType;
                _DateOfMailing = dateOfMailing;
                _ClaSysID = claSysID;
                _ContainerID = containerID;
                _BeforeIMB10Barcode = beforeIMB10Barcode;
            }

            /// <summary>
            /// Gets or sets the type of the imb.
            /// </summary>
            /// <value>The type of the imb.</value>
            public int IMBType
            {
                get { return _IMBType; }
                set { _IMBType = value; }
            }

            /// <summary>
            /// Gets or sets the date of mailing.
            /// </summary>
            /// <value>The date of mailing.</value>
            public DateTime? DateOfMailing
            {
                get { return _DateOfMailing; }
                set { _DateOfMailing = value; }
            }

            /// <summary>
            /// Gets or sets the cla sys ID.
            /// </summary>
            /// <value>The cla sys ID.</value>
            public int ClaSysID
            {
                get { return _ClaSysID; }
                set { _ClaSysID = value; }
            }

            /// <summary>
            /// Gets or sets the container ID.
            /// </summary>
            /// <value>The container ID.</value>
            public int ContainerID
            {
                get { return _ContainerID; }
                set { _ContainerID = value; }
            }

            /// <summary>
            /// Gets or sets the before IMB10 barcode.
            /// </summary>
            /// <value>The before IMB10 barcode.</value>
            public string BeforeIMB10Barcode
            {
                get { return _BeforeIMB10Barcode; }
                set { _BeforeIMB10Barcode = value; }
            }
            #endregion

            /// <inheritdoc/>
            public override string ToString()
            {
                // Identifies a rejected item in CreateIMBML's validation messages; a missing date
                // prints as Null.
                var sb = "IMBType=" + IMBType.ToString();
                sb += ", DateOfMailing=" + (DateOfMailing.HasValue ? DateOfMailing.Value.ToString() : "Null");
                sb += ", ClaSysID=" + ClaSysID.ToString();
                sb += ", ContainerID=" + ContainerID.ToString();
                sb += ", BeforeIMB10Barcode=" + BeforeIMB10Barcode;
                return sb;
            }
        }
        #endregion

        #region IMBM by SQL structures

        /// <summary>
        /// *Used by DeleteIMBMRecordsByClaSysIdAndContainerID
        /// </summary>
        public class IMBMDataForDelete
        {
            /// <summary>
            /// Gets or sets the cla sys ID.
            /// </summary>
            /// <value>The cla sys ID.</value>
            public int ClaSysID { get; set; }

            /// <summary>
            /// Gets or sets the container ID.
            /// </summary>
            /// <value>The container ID.</value>
            public int ContainerID { get; set; }
        }

        #endregion

        #region Backward Compatibility

        private string StartTimeForIteration { get; set; }
        private static readonly object Locker = new object();

        /// <summary>
        /// Error record collected by LogExceptionToResponce and copied into the response's
        /// Exceptions by DeleteIMBMByCriteriaM. InnerException holds the innermost exception's
        /// message, not an exception object.
        /// </summary>
        public class ExceptionInfo
        {
            public string Code { get; set; }
            public string Message { get; set; }
            public string Location { get; set; }
            public string InnerException { get; set; }
        }

        private List<ExceptionInfo> excList;
        /// <summary>
        /// Created on first read; the setter lets a caller replace or reset the collected errors.
        /// </summary>
        public List<ExceptionInfo> ExcList
        {
            get { return excList ?? (excList = new List<ExceptionInfo>()); }
            set { excList = value; }
        }
        private List<string> errorMessages;
        private List<string> infoMessages;
        private List<string> warningMessages;
        /// <summary>
        /// LogMessage sorts messages into these lists by level: Error and above, Warn, and Info.
        /// Debug and Trace messages are only logged.
        /// </summary>
        public List<string> ErrorMessages { get { return errorMessages ?? (errorMessages = new List<string>()); } set { errorMessages = value; } }
        public List<string> WarningMessages { get { return warningMessages ?? (warningMessages = new List<string>()); } set { warningMessages = value; } }
        public List<string> InfoMessages { get { return infoMessages ?? (infoMessages = new List<string>()); } set { infoMessages = value; } }

        #region Notifications
        /// <summary>
        /// Version texts filled by LogDllVersion and written into IMBMAssistant lock rows as
        /// VersionIPS and VersionExe. Until LogDllVersion has run they are null, and the rows get
        /// empty strings.
        /// </summary>
        string entryFileVersion = null;
        string executeFileVersion = null;

        /// <summary>
        /// Records the file versions of the host executable and of this assembly, both for the log
        /// and for the lock rows.
        /// </summary>
        private void LogDllVersion()
        {
            try
            {
                var entryAssm = Assembly.GetEntryAssembly();
                // GetEntryAssembly returns null when the process was not started from a managed
                // executable; entryFileVersion then keeps its previous value.
                if (entryAssm != null)
                {
                    var entryFileVersionInfo = FileVersionInfo.GetVersionInfo(entryAssm.Location);
                    entryFileVersion = $@"{Path.GetFileName(entryFileVersionInfo.FileName)} version: {entryFileVersionInfo.FileVersion}";
                    LogMessage(entryFileVersion,LogLevel.Info); 
                }
                var executeAssm = Assembly.GetExecutingAssembly();
                var executeFileVersionInfo = FileVersionInfo.GetVersionInfo(executeAssm.Location);
                executeFileVersion = $@"{Path.GetFileName(executeFileVersionInfo.FileName)} version: {executeFileVersionInfo.FileVersion}"; 
                LogMessage(executeFileVersion, LogLevel.Info);
            }
            catch (Exception ex)
            {
                // A failure to read the versions is recorded but does not stop the calling
                // operation.
                LogExceptionToResponce("Could not get assembly version. ", LogLevel.Error, ex, "LogDllVersion");
            }
        }

        #endregion

        /// <summary>
        /// Logs a message and mirrors it into the message lists. Without an exception, text over
        /// 1000 characters is cut to 1000 plus an ellipsis for the log, while the list keeps the
        /// full text.
        /// </summary>
        private void LogMessage(String message, LogLevel logLevel, Exception ex = null)
        {
            if (ex == null)
            {
                if (message.Length <= 1000)
                {
                    // The reversed pair \n\r is collapsed to \n before logging.
                    logger.Log(logLevel, message.Replace("\n\r", "\n"));
                }
                else
                {
                    logger.Log(logLevel, message.Remove(1000).Replace("\n\r", "\n") + "...");
                }

                // NLog levels compare by ordinal, so above Warn means Error or Fatal.
                if (logLevel > LogLevel.Warn)
                {
                    ErrorMessages.Add(message);
                }
                else if (logLevel == LogLevel.Warn)
                {
                    WarningMessages.Add(message);
                }
                else if (logLevel == LogLevel.Info)
                {
                    InfoMessages.Add(message);
                }
            }
            else
            {
                // With an exception, the first log entry is cut at 500 characters and is written
                // at error level whatever logLevel says.
                if (message.Length <= 500)
                {
                    logger.ErrorException(message.Replace("\n\r", "\n"), ex);
                }
                else
                {
                    logger.ErrorException(message.Remove(500).Replace("\n\r", "\n") + "...", ex);
                }

                // A second entry then carries the full message together with the exception.
                logger.ErrorException(message, ex);
                // The list entry pairs the message with the exception's own text.
                ErrorMessages.Add($@"{message} | {ex.Message}");
            }
            
        }
        
 
        /// <summary>
        /// Adds a named file target to the NLog configuration, creating a configuration when none
        /// exists, and chooses the logging rule from the target name.
        /// </summary>
        public static void CreateFileTarget(string targetName, string fileName)
        {
            var config = LogManager.Configuration ?? CreateNLogConfiguration();

            // A target already registered under this name is kept; the call returns without
            // changing its file.
            if (config.ConfiguredNamedTargets.Count > 0)
            { //If a target with the same name already exists - return
                var targetAlreadyExistsObject = config.ConfiguredNamedTargets.Where(allTarget => allTarget.Name == targetName).FirstOrDefault();
                if (targetAlreadyExistsObject != null)
                    return;
            }

            var fileTarget = new FileTarget()
            {
                Name = targetName
            };
            // A null or empty name is registered as fileTarget.
            config.AddTarget(string.IsNullOrEmpty(targetName) ? "fileTarget" : targetName, fileTarget);
            fileTarget.FileName = fileName;
            // Each line holds the timestamp, upper-case level, logger name, machine name and
            // message, then for exceptions their message and stack trace separated by an asterisk.
            fileTarget.Layout = new SimpleLayout("${longdate} | ${level:uppercase=true} | ${logger} | ${machinename} | ${message} ${exception:format=message,stacktrace:separator=*}");

            if (targetName != null)
            {
                // Names containing Exception log Warn and above. Names containing Status log Info
                // with a filter on the text |*. Any other name, IMBManager included, logs Debug
                // and above.
                if (targetName.Contains("Exception"))
                {
                    config.LoggingRules.Add(new LoggingRule("*", LogLevel.Warn, fileTarget));
                }
                else if (targetName.Contains("Status"))
                {
                    var loggingRule = new LoggingRule("*", fileTarget);
                    loggingRule.EnableLoggingForLevel(LogLevel.Info);
                    loggingRule.Filters.Add(new WhenContainsFilter() { Substring = "|*", Action = FilterResult.Log, Layout = "${message}" });
                    config.LoggingRules.Add(loggingRule);
                }
                else
                {
                    config.LoggingRules.Add(new LoggingRule("*", LogLevel.Debug, fileTarget));
                }
            }


            // Reassigning the configuration makes NLog apply the new target and rules.
            LogManager.Configuration = config;
        }

        /// <summary>
        /// NLog target registered under the name Trace; it renders each event with its layout and
        /// writes it to System.Diagnostics.Trace.
        /// </summary>
        [Target("Trace")]
        sealed class TraceTarget : TargetWithLayout
        {
            protected override void Write(LogEventInfo logEvent)
            {
                Trace.WriteLine(this.Layout.Render(logEvent));
            }
        }

        private static LoggingConfiguration CreateNLogConfiguration()
        {
            var config = new LoggingConfiguration();
            // Registers the targets declared in this assembly, such as TraceTarget, so a
            // configuration can refer to them by name.
            ConfigurationItemFactory.Default.RegisterItemsFromAssembly(Assembly.GetExecutingAssembly());
            return config;
        }

        /// <summary>
        /// Runs one statement on a fresh connection with a three-minute timeout and returns the
        /// affected row count; errors are recorded and rethrown. No transaction spans calls, so
        /// each lock insert or delete commits on its own.
        /// </summary>
        public int SqlExecuteNonQuery(string queryString)
        {
            try
            {
                using (var connection = new SqlConnection(_connectionString))
                using (var command = new SqlCommand())
                {
                    command.CommandText = queryString;
                    command.Connection = connection;
                    command.CommandTimeout = 180;
                    connection.Open();
                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception exp)
            {
                LogExceptionToResponce($@"Could not execute command {queryString}", LogLevel.Error, exp, "SqlExecuteNonQuery");
                throw;
            }
        }

        /// <summary>
        /// Returns the first row of a lock-row query, or null when there is none. Columns are read
        /// by position: DateTimeAdded, MachineName, VersionIPS, VersionExe, RequestName and
        /// RowsCount, the last as a 64-bit integer.
        /// </summary>
        private IMBMAssistantRow SqlExecuteReaderReturnIMBMAssistantRow(string queryString)
        {
            try
            {
                using (var connection = new SqlConnection(_connectionString))
                using (var command = new SqlCommand())
                { 
                    command.CommandText = queryString;
                    command.Connection = connection;
                    command.CommandTimeout = 180;

                    connection.Open();
                    var reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        var assitantRecord = new IMBMAssistantRow()
                        {
                            DateTimeAdded = reader.GetDateTime(0),
                            MachineName = reader.GetString(1),
                            VersionIPS = reader.GetString(2),
                            VersionExe = reader.GetString(3),
                            RequestName = reader.GetString(4),
                            RowsCount = reader.GetInt64(5)
                        };
                        return assitantRecord;
                    }
                }
            }
            catch (Exception exp)
            {
                LogExceptionToResponce($@"Could not execute command {queryString}", LogLevel.Error, exp, "SqlExecuteReaderReturnIMBMAssistantRow");
                throw;
            }
            return null;
        }

        /// <summary>
        /// Reads (USPSMailerID, IMBType) pairs as string and int and wraps each pair in an
        /// IMBMSetForDelete for TryLockAll.
        /// </summary>
        private List<IMBMSetForDelete> SqlExecuteReaderReturnIMBMSet(string queryString)
        {
            var result = new List<IMBMSetForDelete>();
            try
            {
                using (var connection = new SqlConnection(_connectionString))
                using (var command = new SqlCommand())
                {
                    command.CommandText = queryString;
                    command.Connection = connection;
                    command.CommandTimeout = 180;
                    connection.Open();
                    logger.Debug($@"[SqlExecuteReaderReturnIMBMSet] connection has been opened.");
                    var reader = command.ExecuteReader();
                    while (reader.Read()) //Read before  adding
                    {
                        var imbmSet = new IMBMSetForDelete(reader.GetString(0), reader.GetInt32(1));
                        result.Add(imbmSet);
                    }
                }
                LogMessage("Connection has been closed", LogLevel.Debug);
            }
            catch (Exception exp)
            {
                LogExceptionToResponce($@"Could not execute command {queryString}", LogLevel.Error, exp, "SqlExecuteReaderReturnIMBMSet");
                throw;
            }
            return result;
        }


        private int SqlExecuteNonQueryXML(string sql, string xml)
        {
            int result;
            try
            {
                using (var connection = new SqlConnection(_connectionString))
                using (var command = new SqlCommand())
                {
                    command.CommandText = sql;
                    command.Parameters.Add("@test", SqlDbType.Xml).Value = xml;
                    command.Connection = connection;
                    // A timeout of 0 lets the command run without a time limit.
                    command.CommandTimeout = 0;
                    connection.Open();
                    logger.Debug($@"[SqlExecuteNonQueryXML] connection has been opened.");
                    result = command.ExecuteNonQuery();
                }
                logger.Debug("Connection has been closed");
            }
            catch (Exception exp)
            {
                LogExceptionToResponce($@"Could not execute command {sql}", LogLevel.Error, exp, "SqlExecuteNonQueryXML");
                throw;
            }
            return result;
        }


        /// <summary>
        /// Updates existing IMBM rows from a staging table: create a uniquely named table, bulk
        /// copy the records into it, run one UPDATE joined on IMBMID, then drop the table. Returns
        /// the number of rows updated.
        /// </summary>
        private int UpdateIMBMByBulkFromXML(IEnumerable<IMBRecord> updateRecords)
        {
            int result;
            var sqlBulkTableSchema = ToDataTable(updateRecords);
            var newTmpTableName = "TMP_IMBM_" + Guid.NewGuid().ToString().Replace("-", string.Empty); //A unique name is generated for each call, reusing the table caused SqlExceptions

            try
            {
                using (var connection = new SqlConnection(_connectionString))
                {
                    connection.Open();

                    #region Create Table
                    logger.Debug($@"Start to create TMP table for IMBM records [{newTmpTableName}]");
                    // The staging table mirrors IMBM, and columns absent from the DataTable take
                    // their defaults. IMBMID, USPSMailerID and JobNumber are NOT NULL with no
                    // default, so every record must carry values for them.
                    var tmpTableCreateScript = $@"CREATE TABLE [dbo].[{newTmpTableName}](
	[IMBMID] [bigint] NOT NULL,
	[NamesID] [int] NOT NULL DEFAULT ((0)),
	[USPSMailerID] [varchar](20) NOT NULL,
	[IMBType] [int] NOT NULL DEFAULT ((0)),
	[DateOfMailing] [datetime] NULL,
	[ClassOfMail] [varchar](1) NULL,
	[JobID] [int] NOT NULL DEFAULT ((0)),
	[JobNumber] [varchar](50) NOT NULL,
	[SequenceNumber] [bigint] NOT NULL DEFAULT ((0)),
	[ClaSysID] [int] NOT NULL DEFAULT ((0)),
	[ContainerID] [int] NOT NULL DEFAULT ((0)),	
	[IMB24Barcode] [varchar](24) NULL,
	[BeforeIMB10Barcode] [varchar](10) NULL,
	[IsSibling] [tinyint] NOT NULL DEFAULT ((0)),
	[SiblingParentIMB24Barcode] [varchar](24) NULL,
	[SiblingParentContainerID] [int] NOT NULL DEFAULT ((0)),	
	[DateTimeAdded] [datetime] NULL DEFAULT (getdate()),
	[DateTimeUpdated] [datetime] NULL DEFAULT (getdate()),
	[SiteID] [int] NOT NULL DEFAULT ((0)),
	[Concurrency] [timestamp] NULL,
	[ProcessStatus] [int] NOT NULL DEFAULT ((0)),
	[IsSNDuplicate] [bit] NOT NULL DEFAULT ((0)),
	[LabelDestLine1] [varchar](30) NULL,
	[LabelDestLine2] [varchar](30) NULL,
	[LabelContentLine1] [varchar](30) NULL,
	[LabelContentLine2] [varchar](20) NULL,	
	[EntryOriginPoint] [varchar](30) NULL,
	[LabelUserLine1] [varchar](40) NULL,
	[LabelUserLine2] [varchar](40) NULL,
	[ContainerLabelCINCode] [varchar](4) NULL,
	[Source] [varchar](20) NULL,
	[OriginalJobID] [varchar](8) NULL,
	[ContainerDestZip] [varchar](6) NULL,
	[DisplayContainerID] [varchar](6) NULL,
	[ContainerType] [varchar](2) NULL,
	[TrayPreparationType] [varchar](1) NULL,
	[LocaleKey] [varchar](9) NULL,
) ON [PRIMARY]";
                    var createCommand = new SqlCommand(tmpTableCreateScript, connection);
                    createCommand.ExecuteNonQuery();
                    logger.Debug($@"Created TMP table for the IMBM records [{newTmpTableName}]");
                    #endregion
                    #region Insert
                    logger.Debug($@"Begin upload of the data to the table [{newTmpTableName}]");
                    // Columns are mapped by name, so the DataTable's column order does not matter
                    // for this copy.
                    var sbc = new SqlBulkCopy(connection)
                    {
                        BulkCopyTimeout = 180,
                        DestinationTableName = newTmpTableName
                    };
                    foreach (var column in sqlBulkTableSchema.Columns.OfType<DataColumn>())
                    {
                        sbc.ColumnMappings.Add(new SqlBulkCopyColumnMapping(column.ColumnName, column.ColumnName));
                    }
                    sbc.WriteToServer(sqlBulkTableSchema);
                    logger.Debug($@"Finished upload of the data to the table [{newTmpTableName}]");
                    #endregion

                    #region Update
                    logger.Debug($@"Begin update data");
                    // Overwrites every copied column on the matching rows. SequenceNumber and
                    // IMB24Barcode are not in the SET list and stay unchanged.
                    result = new SqlCommand(
                        $@"UPDATE wbdb.dbo.IMBM
SET 
	DateOfMailing = T.DateOfMailing,
	ClassOfMail = T.ClassOfMail,
	JobNumber = T.JobNumber,
	ClaSysID = T.ClaSysID,
	ContainerID = T.ContainerID,
	
	BeforeIMB10Barcode = T.BeforeIMB10Barcode,
	SiblingParentIMB24Barcode = T.SiblingParentIMB24Barcode,
	SiblingParentContainerID = T.SiblingParentContainerID,
	IsSibling = T.IsSibling,

	USPSMailerID = T.USPSMailerID,
	IMBType = T.IMBType,
	LabelDestLine1 = T.LabelDestLine1,
	LabelDestLine2 = T.LabelDestLine2,
	LabelContentLine1 = T.LabelContentLine1,
	LabelContentLine2 = T.LabelContentLine2,
	EntryOriginPoint = T.EntryOriginPoint,
	LabelUserLine1 = T.LabelUserLine1,
	LabelUserLine2 = T.LabelUserLine2,
	ContainerLabelCINCode = T.ContainerLabelCINCode,
	Source = T.Source,
	OriginalJobID = T.OriginalJobID,
	ContainerDestZip = T.ContainerDestZip,
	DisplayContainerID = T.DisplayContainerID,
	ContainerType = T.ContainerType,
	TrayPreparationType = T.TrayPreparationType,
	LocaleKey = T.LocaleKey
FROM wbdb.dbo.IMBM AS IMP
	JOIN wbdb.dbo.[{newTmpTableName}] AS T on
	IMP.IMBMID = T.IMBMID",connection){
                        CommandTimeout = 180
                    }.ExecuteNonQuery();
                    logger.Debug($@"Update copleted. Updated {result} records");
                    #endregion
                    #region Drop table

                    logger.Debug($@"Start of the creation TMP table for IMBM records");
                    // Drops the staging table after a successful update.
                    var dropCommand = new SqlCommand($@"DROP TABLE [dbo].[{newTmpTableName}]", connection);
                    dropCommand.ExecuteNonQuery();
                    logger.Debug($@"TMP table for IMBM records [{newTmpTableName}] was removed");
                    #endregion
                }
                logger.Debug("Connection has been closed");
                return result;
            }
            catch (Exception exp)
            {
                // On any failure the staging table is dropped over a new connection and the
                // original exception is rethrown; if the drop itself fails, that is only logged.
                LogExceptionToResponce($@"Could not execute update: {exp.Message}", LogLevel.Error, exp);
                logger.Debug($@"Start removing of the TMP table for IMBM records [{newTmpTableName}]");
                try
                {
                    using (var connection = new SqlConnection(_connectionString))
                    {
                        connection.Open();
                        logger.Debug($@"Start of the creation TMP table for IMBM records");
                        var dropCommand = new SqlCommand($@"DROP TABLE [dbo].[{newTmpTableName}]", connection);
                        dropCommand.ExecuteNonQuery();
                        logger.Debug($@"TMP table for IMBM records [{newTmpTableName}] was removed");
                    }
                }
                catch (Exception removeExp)
                {
                    LogExceptionToResponce($@"Could not remove TMP table [{newTmpTableName}]. Message: {removeExp.Message}", LogLevel.Error, removeExp);
                }
                throw;
            }
        }

        /// <summary>
        /// Builds an in-memory table with the columns the staging-table update copies. Rows.Add
        /// takes values by position, so the value list must follow the order of the Columns.Add
        /// calls.
        /// </summary>
        private DataTable ToDataTable(IEnumerable<IMBRecord> records)
        {
            var table = new DataTable("Order");
            table.Columns.Add("IMBMID", typeof(long));
            table.Columns.Add("DateOfMailing", typeof(DateTime));
            table.Columns.Add("ClassOfMail", typeof(string));
            table.Columns.Add("JobNumber", typeof(string));
            table.Columns.Add("ClaSysID", typeof(int));
            table.Columns.Add("ContainerID", typeof(int));
            table.Columns.Add("BeforeIMB10Barcode", typeof(string));
            table.Columns.Add("IsSibling", typeof(byte));
            table.Columns.Add("SiblingParentIMB24Barcode", typeof(string));
            table.Columns.Add("SiblingParentContainerID", typeof(int));
            table.Columns.Add("USPSMailerID", typeof(string));
            table.Columns.Add("IMBType", typeof(int));
            table.Columns.Add("LabelDestLine1", typeof(string));
            table.Columns.Add("LabelDestLine2", typeof(string));
            table.Columns.Add("LabelContentLine1", typeof(string));
            table.Columns.Add("LabelContentLine2", typeof(string));
            table.Columns.Add("EntryOriginPoint", typeof(string));
            table.Columns.Add("LabelUserLine1", typeof(string));
            table.Columns.Add("LabelUserLine2", typeof(string));
            table.Columns.Add("ContainerLabelCINCode", typeof(string));
            table.Columns.Add("Source", typeof(string));
            table.Columns.Add("OriginalJobID", typeof(string));
            table.Columns.Add("ContainerDestZip", typeof(string));
            table.Columns.Add("DisplayContainerID", typeof(string));
            table.Columns.Add("ContainerType", typeof(string));
            table.Columns.Add("TrayPreparationType", typeof(string));
            table.Columns.Add("LocaleKey", typeof(string));
            foreach (var record in records)
            {
                table.Rows.Add(
                    record.IMBMID,
                    record.DateOfMailing,
                    record.ClassOfMail,
                    record.JobNumber,
                    record.ClaSysID,
                    record.ContainerID,
                    record.BeforeIMB10Barcode,
                    record.IsSibling,
                    record.SiblingParentIMB24Barcode,
                    record.SiblingParentContainerID,
                    record.USPSMailerID,
                    record.IMBType,
                    record.LabelDestLine1,
                    record.LabelDestLine2,
                    record.LabelContentLine1,
                    record.LabelContentLine2,
                    record.EntryOriginPoint,
                    record.LabelUserLine1,
                    record.LabelUserLine2,
                    record.ContainerLabelCINCode,
                    record.Source,
                    record.OriginalJobID,
                    record.ContainerDestZip,
                    record.DisplayContainerID,
                    record.ContainerType,
                    record.TrayPreparationType,
                    record.LocaleKey
                    );
            }
            return table;
        }

        /// <summary>
        /// Adds an ExceptionInfo to ExcList, then logs the message with the exception; the level
        /// argument is only passed on to LogMessage.
        /// </summary>
        private void LogExceptionToResponce(string message, LogLevel error, Exception exception, string location = "CATCH", string code = "Exception")
        {
            var eInfo = new ExceptionInfo()
            {
                Code = code,
                Location = location,
                Message = message,
                InnerException = GetInnerEx(exception)
            };
            ExcList.Add(eInfo);
            LogMessage(message, error, exception);
        }

        /// <summary>
        /// Follows InnerException down to the deepest exception and returns its message; the walk
        /// stops where InnerException is null.
        /// </summary>
        private string GetInnerEx(Exception ex)
        {
            var result = ex;
            while (result.InnerException != null)
            {
                result = result.InnerException;
            }
            return result.Message;
        }

        #endregion


        /// <summary>
        /// Backward Compatibility constructor
        /// </summary>
        private IMBManager()
        {
        }

        /// <summary>
        /// Backward Compatibility constructor
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="dbName"></param>
        /// <param name="serverInstance"></param>
        public IMBManager(string modelName, string dbName, string serverInstance)
        {
            // Configures dbHelper with model, database and server, then derives both a plain SQL
            // connection string and an Entity Framework context, so this instance can use both
            // data paths.
            dbHelper.ModelName = modelName;
            dbHelper.DBName = dbName;
            dbHelper.ServerInstance = serverInstance;
            _dbServerInstance = serverInstance;

            _connectionString = dbHelper.GetSQLConnectionStringBuilder(dbName).ConnectionString;

            _Context = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));
        }


        /// <summary>
        /// Assigns the next sequence number.
        /// *DbContext as well as Connection-String Methods.
        /// </summary>
        /// <param name="listAssignment">The list assignment.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool AssignNextSequenceNumber(List<IMBAssignment> listAssignment)
        {
            // Assigns general-range numbers (isHybridGeneration false) and saves one IMBM row per
            // item. Returns false if any item failed, but keeps processing after a failure.
            var entryDateTime = DateTime.Now;
            var success = true;

            LogDllVersion();
            LogMessage($@"{"AssignNextSequenceNumber"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            // Sorting by Mid keeps each mailer's items together, so
            // AssignNextSequenceNumberCoreByRange can keep counting in memory. A change of IMBType
            // within one Mid still triggers a fresh database lookup.
            foreach (var item in listAssignment.OrderBy(c => c.Mid))
            {
                // &= keeps success false once any item fails, while every item is still processed.
                success &= AssignNextSequenceNumberCoreByRange(
                    item.Mid, item.IMBType, item.DateOfMailing, item.ClassOfMail, item.JobNumber,
                    item.Override45DaysTolerence, item.ClaSysID, item.ContainerID, item.IMB24BarcodeBase,
                    false, item.BeforeIMB10Barcode, item.SiblingParentIMB24Barcode,
                    item.SiblingParentContainerID, item.IsSibling, item.LabelDestLine1,
                    item.LabelDestLine2, item.LabelContentLine1, item.LabelContentLine2,
                    item.EntryOriginPoint, item.LabelUserLine1, item.LabelUserLine2,
                    item.ContainerLabelCINCode, item.Source, item.OriginalJobID, item.ContainerDestZip,
                    item.DisplayContainerID, item.ContainerType, item.TrayPreparationType, item.LocaleKey);
            }
            // These counters are cumulative for the instance, not per call.
            LogMessage(
                $@"{"AssignNextSequenceNumber"} Added {_NumItemsProcessedUniqueBarcodes} new unique barcodes", LogLevel.Info);
            LogMessage(
                $@"{"AssignNextSequenceNumber"} Reused {_NumItemsProcessedIdenticalBarcodes} existing sequence numbers.", LogLevel.Info);
            LogMessage($@"{"AssignNextSequenceNumber"} {TimeHelpers.FinishedNowMsg(success)} for {_ListProcessedIMBMs.Count} items.{TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);

            return success;
        }

        /// <summary>
        /// Assigns the next sequence number.
        /// </summary>
        /// <param name="listAssignment">The list of assignment.</param>
        /// <param name="checkForDuplicates">if set to <c>true</c> [check for duplicates].</param>
        /// <returns>The list which got the <c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool AssignNextSequenceNumber(List<ClientIMBAssignment> listAssignment, bool checkForDuplicates)
        {
            // Client overload: items that already carry a sequence number are stored first, then
            // the remaining items get hybrid-range numbers.
            var entryDateTime = DateTime.Now;
            var success = true;

            LogDllVersion();

            LogMessage($@"{"AssignNextSequenceNumber"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            // Selects items with a positive SequenceNumber; they are the same objects that
            // listAssignment holds.
            var clientSupplied = (from i in listAssignment where i.SequenceNumber > 0 select i).ToList();
            // StoreClientSequenceNumberItems overwrites each item's SequenceNumber with the value
            // parsed from its barcode. An item whose barcode yields 0 fails there, and because its
            // SequenceNumber is then 0, the loop below gives it a new number.
            success &= StoreClientSequenceNumberItems(ref clientSupplied, checkForDuplicates);

            foreach (var item in listAssignment.OrderBy(c => c.Mid))
            {
                if (item.SequenceNumber == 0)
                {
                    // Hybrid generation draws from the upper range, from the type's Min constant
                    // up to its Max.
                    success &= AssignNextSequenceNumberCoreByRange(
                        item.Mid, item.IMBType, item.DateOfMailing, item.ClassOfMail, item.JobNumber, item.Override45DaysTolerence,
                        item.ClaSysID, item.ContainerID, item.IMB24BarcodeBase, true, item.BeforeIMB10Barcode,
                        item.SiblingParentIMB24Barcode, item.SiblingParentContainerID, item.IsSibling,
                        item.LabelDestLine1, item.LabelDestLine2, item.LabelContentLine1, item.LabelContentLine2,
                        item.EntryOriginPoint, item.LabelUserLine1, item.LabelUserLine2,
                        item.ContainerLabelCINCode, item.Source, item.OriginalJobID, item.ContainerDestZip,
                        item.DisplayContainerID, item.ContainerType, item.TrayPreparationType, item.LocaleKey);
                }
            }

            LogMessage($@"{"AssignNextSequenceNumber"} Added {_NumItemsProcessedUniqueBarcodes} new unique barcodes.", LogLevel.Info);
            LogMessage(
                $@"{"AssignNextSequenceNumber"} Updated {_NumItemsProcessedIdenticalBarcodes} barcodes.", LogLevel.Info);
            LogMessage(
                $@"{"AssignNextSequenceNumber"} Ignored {_NumItemsProcessedDuplicateSerialNumbers} duplicate barcodes.", LogLevel.Info);
            LogMessage($@"{"AssignNextSequenceNumber"} {TimeHelpers.FinishedNowMsg(success)} for {_ListProcessedIMBMs.Count} items.{TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);
            
            return success;
        }

        /// <summary>
        /// Creates the IMBML.
        /// </summary>
        /// <param name="listAssignment">The list of IMB-ML Creation.</param>
        /// <returns>The list which got <c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool CreateIMBML(List<IMBMLCreate> listAssignment)
        {
            // Validates every item first and saves only when all pass, in a single SaveChanges;
            // otherwise nothing is written and false is returned.
            var entryDateTime = DateTime.Now;
            var success = true;

            LogMessage($@"{"CreateIMBML"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (listAssignment.Count == 0)
            {
                success = false;
                LogMessage("No IMBL Assignment(s) to process", LogLevel.Error);
                return success;
            }

            // Cleared so the list holds only this call's entities; it is cleared again if saving
            // fails.
            _ListProcessedIMBMLs.Clear();

            foreach (var item in listAssignment)
            {
                // Items are checked in a fixed order, and only the first failing rule is logged
                // for each item.
                if (item.IMBType < 1 || item.IMBType > 2)
                {
                    LogMessage($@"{GeneralResources.ErrorIMBTypeInvalid} For {item.ToString()}", LogLevel.Error);
                    success = false;
                }
                else if (item.DateOfMailing == null)
                {
                    LogMessage($@"{GeneralResources.ErrorIMBDateOfMailingMissing} For {item.ToString()}", LogLevel.Error);
                    success = false;
                }
                else if (item.ClaSysID == 0)
                {
                    LogMessage($@"{GeneralResources.ErrorIMBClaSysIDMissing} For {item.ToString()}", LogLevel.Error);
                    success = false;
                }
                else if (item.ContainerID == 0)
                {
                    LogMessage($@"{GeneralResources.ErrorIMBContainerIDMissing} For {item.ToString()}", LogLevel.Error);
                    success = false;
                }
                else if (string.IsNullOrEmpty(item.BeforeIMB10Barcode))
                {
                    LogMessage($@"{GeneralResources.ErrorIMBorBeforeIMBBarcodeMissing} For {item.ToString()}", LogLevel.Error);
                    success = false;
                }
            }

            if (!success) return false; //*already logged

            foreach (var item in listAssignment)
            {
                var iMBML = new IMBML();
                iMBML.IMBType = item.IMBType;
                iMBML.DateOfMailing = item.DateOfMailing;
                iMBML.ClaSysID = item.ClaSysID;
                iMBML.ContainerID = item.ContainerID;
                iMBML.BeforeIMB10Barcode = item.BeforeIMB10Barcode;
                _ListProcessedIMBMLs.Add(iMBML);
            }

            try
            {
                foreach (var iMBML in _ListProcessedIMBMLs)
                {
                    _Context.AddToIMBMLs(iMBML);
                }
                // All entities are added to the context and saved together. Only
                // InvalidOperationException is handled here; other exceptions propagate to the
                // caller.
                _Context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
            }
            catch (InvalidOperationException ex)
            {
                LogMessage("Error occurs", LogLevel.Error, ex);
                success = false;
            }

            if (!success)
            {
                _ListProcessedIMBMLs.Clear();
            }

            LogMessage($@"{"CreateIMBML"} {TimeHelpers.FinishedNowMsg(success)} for {_ListProcessedIMBMs.Count} items.{TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);
            return success;
        }

        /// <summary>
        /// Gets the most recently used IMBML for the given before-IMB10 barcode.
        /// </summary>
        /// <param name="imbType">The type of the imb.</param>
        /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool GetMRUBeforeIMB10BarcodeIMBML(int imbType, string beforeIMB10Barcode)
        {
            // Looks up the newest IMBML for a type and BeforeIMB10Barcode and appends it to the
            // processed IMBML list without clearing earlier entries.
            var success = true;

            if (imbType < 1 || imbType > 2)
            {
                LogMessage(GeneralResources.ErrorIMBTypeInvalid, LogLevel.Error);
                success = false;
            }
            else if (string.IsNullOrEmpty(beforeIMB10Barcode))
            {
                LogMessage(GeneralResources.ErrorIMBorBeforeIMBBarcodeMissing, LogLevel.Error);
                success = false;
            }

            if (!success)
                return success;

            // Newest by DateOfMailing, with the highest IMBMLID winning when dates are equal.
            var entity = from i in _Context.IMBMLs
                         where i.IMBType == imbType
                         && i.BeforeIMB10Barcode == beforeIMB10Barcode
                         orderby i.DateOfMailing descending, i.IMBMLID descending
                         select i;

            _ListProcessedIMBMLs.Add(entity.Take(1).First());

            if (_ListProcessedIMBMLs.Count > 0)
            {
                success = true;
            }
            else
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Audits the sequence numbers.
        /// </summary>
        /// <param name="uspsMailerID">The USPS mailer ID.</param>
        /// <param name="imbType">Type of the imb.</param>
        /// <param name="dateOfMailingStart">The date of mailing start.</param>
        /// <param name="dateOfMailingEnd">The date of mailing end.</param>
        /// <param name="classOfMail">The class of mail.</param>
        /// <param name="jobNumber">The job number.</param>
        /// <param name="claSysID">The cla sys ID.</param>
        /// <param name="containerID">The container ID.</param>
        /// <param name="imb24Barcode">The imb24 barcode.</param>
        /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
        /// <param name="siblingParentIMB24Bardcode">The sibling parent IMB24 bardcode.</param>
        /// <param name="siblingParentContainerID">The sibling parent container ID.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool AuditSequenceNumbers(string uspsMailerID, IMBM.IMBTypes imbType, DateTime? dateOfMailingStart, DateTime? dateOfMailingEnd, string classOfMail, string jobNumber, int claSysID, int containerID, string imb24Barcode, string beforeIMB10Barcode, string siblingParentIMB24Bardcode, int siblingParentContainerID)
        {
            // Validates the inputs, builds a query filtered by mailer ID, type and every optional
            // criterion given, and loads the matches, ordered by SequenceNumber, into the
            // processed list.
            var entryDateTime = DateTime.Now;
            var success = true;

            // Mailer IDs must be 6 or 9 characters after trimming, but the untrimmed value is used
            // in the query.
            if (uspsMailerID.Trim().Length != 6 && uspsMailerID.Trim().Length != 9)
            {
                LogMessage(GeneralResources.ErrorMailerIDLengthInvalid, LogLevel.Error);
                success = false;
            }
            if ((int)imbType < 1 || (int)imbType > 2)
            {
                LogMessage(GeneralResources.ErrorIMBTypeInvalid, LogLevel.Error);
                success = false;
            }
            // At least one of the two dates or a job number is required, so every audit is
            // narrowed by date or job.
            if (dateOfMailingStart == null && dateOfMailingEnd == null && string.IsNullOrEmpty(jobNumber))
            {
                LogMessage($@"{GeneralResources.ErrorIncorrectInputData} at least one value for DateOfMailingStart, DateOfMailingEnd or JobNumber is required", LogLevel.Error);
                success = false;
            }
            // When both dates are given, an end date before the start date is rejected.
            if (dateOfMailingStart != null && dateOfMailingEnd != null)
            {
                if (dateOfMailingEnd < dateOfMailingStart)
                {
                    LogMessage(GeneralResources.ErrorDateEndBeforeDateStart, LogLevel.Error);
                    success = false;
                }
            }
            if (!success)
                return false;

            IQueryable<IMBM> entity;
            var IMBTypeResolved = (int)imbType;

            // Each optional filter adds another Where to the IQueryable, so one SQL query runs
            // only at ToList.
            entity = from i in _Context.IMBMs
                     where i.USPSMailerID == uspsMailerID && i.IMBType == IMBTypeResolved
                     select i;
            if (!string.IsNullOrEmpty(classOfMail))
            {
                entity = from i in entity
                         where i.ClassOfMail == classOfMail
                         select i;
            }
            if (!string.IsNullOrEmpty(jobNumber))
            {
                entity = from i in entity
                         where i.JobNumber == jobNumber
                         select i;
            }
            if (dateOfMailingStart != null)
            {
                entity = from i in entity
                         where i.DateOfMailing >= dateOfMailingStart
                         select i;
            }
            if (dateOfMailingEnd != null)
            {
                entity = from i in entity
                         where i.DateOfMailing <= dateOfMailingEnd
                         select i;
            }
            // Zero or negative IDs mean the filter is not applied.
            if (claSysID > 0)
            {
                entity = from i in entity
                         where i.ClaSysID == claSysID
                         select i;
            }
            if (containerID > 0)
            {
                entity = from i in entity
                         where i.ContainerID == containerID
                         select i;
            }
            if (!string.IsNullOrEmpty(imb24Barcode))
            {
                entity = from i in entity
                         where i.IMB24Barcode == imb24Barcode
                         select i;
            }
            if (!string.IsNullOrEmpty(beforeIMB10Barcode))
            {
                entity = from i in entity
                         where i.BeforeIMB10Barcode == beforeIMB10Barcode
                         select i;
            }
            if (!string.IsNullOrEmpty(siblingParentIMB24Bardcode))
            {
                entity = from i in entity
                         where i.SiblingParentIMB24Barcode == siblingParentIMB24Bardcode
                         select i;
            }
            if (siblingParentContainerID > 0)
            {
                entity = from i in entity
                         where i.SiblingParentContainerID == siblingParentContainerID
                         select i;
            }

            // Replaces the processed list; the method returns false when nothing matches.
            _ListProcessedIMBMs = (from i in entity
                                   orderby i.SequenceNumber
                                   select i).ToList();
            if (_ListProcessedIMBMs.Count > 0)
            {
                success = true;
            }
            else
            {
                success = false;
            }

            LogMessage($@"{"AuditSequenceNumbers"} {TimeHelpers.FinishedNowMsg(success)} for {_ListProcessedIMBMs.Count} items.{TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);

            return success;
        }

        /// <summary>
        /// Audits the barcode.
        /// </summary>
        /// <param name="uspsMailerID">The USPS mailer ID.</param>
        /// <param name="imb24Barcode">The imb24 barcode.</param>
        /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
        /// <param name="siblingParentIMB24Bardcode">The sibling parent IMB24 bardcode.</param>
        /// <param name="siblingParentContainerID">The sibling parent container ID.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool AuditBarcode(string uspsMailerID, string imb24Barcode, string beforeIMB10Barcode, string siblingParentIMB24Bardcode, int siblingParentContainerID)
        {
            // Like AuditSequenceNumbers but keyed on barcodes: at least one of the two barcodes is
            // required, and no IMBType filter is applied.
            var entryDateTime = DateTime.Now;
            var success = true;

            if (uspsMailerID.Trim().Length != 6 && uspsMailerID.Trim().Length != 9)
            {
                LogMessage(GeneralResources.ErrorMailerIDLengthInvalid, LogLevel.Error);
                success = false;
            }
            if (string.IsNullOrEmpty(imb24Barcode) && string.IsNullOrEmpty(beforeIMB10Barcode))
            {
                LogMessage(GeneralResources.ErrorIMBorBeforeIMBBarcodeMissing, LogLevel.Error);
                success = false;
            }
            if (!success)
                return false;

            IQueryable<IMBM> entity = from i in _Context.IMBMs
                                      where i.USPSMailerID == uspsMailerID
                                      select i;
            if (!string.IsNullOrEmpty(imb24Barcode))
            {
                entity = from i in entity
                         where i.IMB24Barcode == imb24Barcode
                         select i;
            }
            if (!string.IsNullOrEmpty(beforeIMB10Barcode))
            {
                entity = from i in entity
                         where i.BeforeIMB10Barcode == beforeIMB10Barcode
                         select i;
            }
            if (!string.IsNullOrEmpty(siblingParentIMB24Bardcode))
            {
                entity = from i in entity
                         where i.SiblingParentIMB24Barcode == siblingParentIMB24Bardcode
                         select i;
            }
            if (siblingParentContainerID > 0)
            {
                entity = from i in entity
                         where i.SiblingParentContainerID == siblingParentContainerID
                         select i;
            }

            _ListProcessedIMBMs = (from i in entity
                                   orderby i.SequenceNumber
                                   select i).ToList();
            if (_ListProcessedIMBMs.Count > 0)
            {
                success = true;
            }
            else
            {
                success = false;
            }

            LogMessage($@"{"AuditBarcode"} {TimeHelpers.FinishedNowMsg(success)} for {_ListProcessedIMBMs.Count} items.{TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);

            return success;
        }

        /// <summary>
        /// Deletes the IMB sequence number.
        /// </summary>
        /// <param name="uspsMailerID">The USPS mailer ID.</param>
        /// <param name="imbType">Type of the imb.</param>
        /// <param name="classOfMail">The class of mail.</param>
        /// <param name="sequenceNumber">The sequence number.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool DeleteIMBSequenceNumber(string uspsMailerID, int imbType, string classOfMail, long sequenceNumber)
        {
            // Deletes the single IMBM row identified by mailer ID, type, class of mail and
            // sequence number. Zero or several matches are errors, and then nothing is deleted.
            var entryDateTime = DateTime.Now;
            var success = true;

            if (uspsMailerID.Trim().Length != 6 && uspsMailerID.Trim().Length != 9)
            {
                LogMessage(GeneralResources.ErrorMailerIDLengthInvalid, LogLevel.Error);
                success = false;
            }
            if (imbType < 1 || imbType > 2)
            {
                LogMessage(GeneralResources.ErrorIMBTypeInvalid, LogLevel.Error);
                success = false;
            }
            if (string.IsNullOrEmpty(classOfMail))
            { LogMessage($@"{GeneralResources.ErrorMissingValueRequired} classOfMail", LogLevel.Error); success = false; }
            if (sequenceNumber <= 0)
            { LogMessage($@"SequenceNumber {GeneralResources.ErrorValueNotValid} : SequenceNumber={sequenceNumber.ToString()}", LogLevel.Error); success = false; }


            if (success)
            {
                _ListProcessedIMBMs.Clear();

                _ListProcessedIMBMs = (from i in _Context.IMBMs
                                       where i.USPSMailerID == uspsMailerID
                                       && i.IMBType == imbType
                                       && i.ClassOfMail == classOfMail
                                       && i.SequenceNumber == sequenceNumber
                                       select i).ToList();

                // Exactly one match is required, so the delete cannot remove more than the
                // intended row.
                switch (_ListProcessedIMBMs.Count)
                {
                    case 0:
                        LogMessage(GeneralResources.ErrorNotFound, LogLevel.Error);
                        success = false;
                        break;
                    case 1:
                        try
                        {
                            var entity = _ListProcessedIMBMs[index: 0];
                            _Context.DeleteObject(entity);
                            try
                            {
                                _Context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                                // After the save, the deleted entity is removed from the processed
                                // list, which leaves it empty on success.
                                _ListProcessedIMBMs.RemoveAt(0);
                                success = true;
                            }
                            catch (InvalidOperationException ex)
                            {
                                LogMessage("Error occurs", LogLevel.Error, ex);
                                success = false;
                            }
                            catch (System.Data.OptimisticConcurrencyException ex)
                            {
                                // On a concurrency conflict the entity is refreshed with client
                                // values winning and saved once more; a second save that affects
                                // no rows is logged as a failure.
                                _Context.Refresh(System.Data.Objects.RefreshMode.ClientWins, entity);
                                if (_Context.SaveChanges() == 0)
                                {
                                    LogMessage("Error occurs", LogLevel.Error, ex);
                                    success = false;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogMessage("Error occurs", LogLevel.Error, ex);
                            success = false;
                        }

                        break;
                    default:
                        LogMessage($@"{GeneralResources.ErrorValueResultOutOfRange} Returned more than 1 value result", LogLevel.Error);
                        success = false;
                        break;
                }
            }
            LogMessage($@"{"DeleteIMBSequenceNumber"} {TimeHelpers.FinishedNowMsg(success)}. {TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);

            return success;
        }

        /// <summary>
        /// Sets the status for the IMBM records.
        /// </summary>
        /// <param name="claSysID">The cla sys ID.</param>
        /// <param name="imbType">Type of the imb.</param>
        /// <param name="itemLongBarcode">The item long barcode.</param>
        /// <param name="processStatus">The process status.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool IMBMSetStatusByClaSysID(int claSysID, int imbType, string itemLongBarcode, int processStatus)
        {
            // Sets ProcessStatus (1 to 5) on IMBM rows of a ClaSysID and type, optionally narrowed
            // to one barcode. Each row is loaded and changed through the context, then all are
            // saved in one SaveChanges.
            var entryDateTime = DateTime.Now;
            var success = true;
            var updateCount = 0;

            LogMessage($@"{"IMBMSetStatusByClaSysID"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (claSysID < 1)
            {
                LogMessage($@"ClaSysID {GeneralResources.ErrorValueNotValid}: ClaSysID={claSysID}", LogLevel.Error);
                return false;
            }

            if (imbType < 1 || imbType > 2)
            {
                LogMessage($@"IMBType {GeneralResources.ErrorValueNotValid}: IMBType={imbType}", LogLevel.Error);
                return false;
            }

            if (processStatus <= 0 || processStatus > 5)
            {
                LogMessage($@"ProcessStatus {GeneralResources.ErrorValueNotValid}: ProcessStatus={processStatus}", LogLevel.Error);
                return false;
            }

            try
            {
                // Without a barcode, every row of the ClaSysID and type is changed.
                if (string.IsNullOrEmpty(itemLongBarcode))
                {
                    foreach (var imbm in _Context.IMBMs.Where(r => r.ClaSysID == claSysID && r.IMBType == imbType))
                    {
                        imbm.ProcessStatus = processStatus;
                        updateCount++;
                    }
                }
                else
                {
                    foreach (var imbm in _Context.IMBMs.Where(r => r.ClaSysID == claSysID && r.IMBType == imbType && r.IMB24Barcode == itemLongBarcode))
                    {
                        imbm.ProcessStatus = processStatus;
                        updateCount++;
                    }
                }

                // SaveChanges runs only if at least one row was found; finding none still returns
                // true.
                if (updateCount > 0)
                {
                    _Context.SaveChanges();
                }
                success = true;
            }
            catch (Exception ex)
            {
                LogMessage("Error occurs", LogLevel.Error, ex);
                success = false;
            }

            LogMessage($@"{"IMBMSetStatusByClaSysID"} {TimeHelpers.FinishedNowMsg(success)} for {updateCount} items.{TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);
            return success;
        }

        /// <summary>
        /// Set the status for the IMBML records.
        /// </summary>
        /// <param name="claSysID">The cla sys ID.</param>
        /// <param name="itemShortBarcode">The item short barcode.</param>
        /// <param name="processStatus">The process status.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool IMBMLSetStatusByClaSysID(int claSysID, string itemShortBarcode, int processStatus)
        {
            // Same as IMBMSetStatusByClaSysID for IMBML rows, keyed by ClaSysID and optionally
            // BeforeIMB10Barcode, with no type filter.
            var entryDateTime = DateTime.Now;
            var success = true;
            var updateCount = 0;

            LogMessage($@"{"IMBMLSetStatusByClaSysID"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (claSysID < 1)
            {
                LogMessage($@"ClaSysID {GeneralResources.ErrorValueNotValid}: ClaSysID={claSysID}", LogLevel.Error); 
                return false;
            }

            if (processStatus <= 0 || processStatus > 5)
            {
                LogMessage($@"ProcessStatus {GeneralResources.ErrorValueNotValid}: ProcessStatus={processStatus}", LogLevel.Error);
                return false;
            }

            try
            {
                if (string.IsNullOrEmpty(itemShortBarcode))
                {
                    foreach (var imbml in _Context.IMBMLs.Where(r => r.ClaSysID == claSysID))
                    {
                        imbml.ProcessStatus = processStatus;
                        updateCount++;
                    }
                }
                else
                {
                    foreach (var imbml in _Context.IMBMLs.Where(r => r.ClaSysID == claSysID && r.BeforeIMB10Barcode == itemShortBarcode))
                    {
                        imbml.ProcessStatus = processStatus;
                        updateCount++;
                    }
                }
                if (updateCount > 0)
                {
                    _Context.SaveChanges();
                }
                success = true;
            }
            catch (Exception ex)
            {
                LogMessage("Error occurs", LogLevel.Error, ex);
                success = false;
            }

            LogMessage($@"{"IMBMLSetStatusByClaSysID"} {TimeHelpers.FinishedNowMsg(success)} for {updateCount} items.{TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Info);
            return success;
        }
        #region IMB Assignment Methods

        /// <summary>
        /// Stores the client sequence number items.
        /// *DbContext as well as Connection-String Methods.
        /// </summary>
        /// <param name="itemsList">The items list.</param>
        /// <param name="checkForDuplicates">if set to <c>true</c> [check for duplicates].</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        private bool StoreClientSequenceNumberItems(ref List<ClientIMBAssignment> itemsList, bool checkForDuplicates)
        {
            // Stores items numbered by the client. First every sequence number is re-derived from
            // the item's barcode; then each item either takes over the row holding the same
            // barcode or creates a new row.
            var entryDateTime = DateTime.Now;
            var success = true;

            foreach (var item in itemsList)
            {
                // The number parsed from the barcode replaces the one the client sent; a barcode
                // that cannot be parsed gives 0.
                item.SequenceNumber = GetClientSequenceNumberFromBarcode(item.Mid, item.IMBType, item.IMB24Barcode);

            }

            foreach (var item in itemsList)
            {
                // An existing row with the same barcode sends the item through the duplicate
                // rules; otherwise it is inserted.
                var entityDupeIMB = CheckDuplicateBarcode(item);
                if (entityDupeIMB != null)
                {
                    success &= StoreClientItemDuplicateBarcode(entityDupeIMB, item, checkForDuplicates);
                }
                else
                {
                    success &= StoreClientItem(item, null);
                }
            }

            LogMessage($@"{"StoreClientSequenceNumberItems"} {TimeHelpers.FinishedNowMsg(success)}. {TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Debug);

            return success;
        }

        /// <summary>
        /// Checks the duplicate barcode.
        /// *DbContext as well as Connection-String Methods.
        /// </summary>
        /// <param name="clientItem">The client item.</param>
        /// <returns><c>entityIMB</c> if success, <c>null</c> otherwise.</returns>
        private IMBM CheckDuplicateBarcode(ClientIMBAssignment clientItem)
        {
            var sqlQuery = "Select * from IMBM Where IMB24Barcode = {0}";
            // The {0} placeholder becomes a command parameter, and a null barcode is searched as
            // an empty string. The first match is returned as an entity attached to the IMBMs set,
            // so a later SaveChanges writes changes made to it.
            return _Context.ExecuteStoreQuery<IMBM>(sqlQuery, "IMBMs", System.Data.Objects.MergeOption.PreserveChanges, clientItem.IMB24Barcode ?? string.Empty).FirstOrDefault();
        }

        /// <summary>
        /// Stores the client item duplicate barcode.
        /// *DbContext as well as Connection-String Methods.
        /// </summary>
        /// <param name="entityDupeIMB">The entity.</param>
        /// <param name="clientItem">The item.</param>
        /// <param name="checkForDuplicate">if set to <c>true</c> [check for duplicate].</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        private bool StoreClientItemDuplicateBarcode(IMBM entityDupeIMB, ClientIMBAssignment clientItem, bool checkForDuplicate)
        {
            // Decides whether a client item may take over the row that already holds its barcode.
            var success = true;

            if (checkForDuplicate)
            {
                DateTime span;
                // Window during which a barcode stays bound to its owner; Override45DaysTolerence
                // sets it to zero days.
                var toleranceDays = 45;

                if (clientItem.Override45DaysTolerence == true)
                {
                    toleranceDays = 0;
                }
                span = DateTime.Now.Subtract(new TimeSpan(toleranceDays, 0, 0, 0));

                // An existing row mailed inside the window may be updated only by the same
                // ClaSysID and ContainerID. Mailed 10 days ago under another ClaSysID, the item is
                // rejected; mailed 60 days ago, it is taken over.
                if (entityDupeIMB.DateOfMailing > span)
                {
                    if (entityDupeIMB.ClaSysID == clientItem.ClaSysID && entityDupeIMB.ContainerID == clientItem.ContainerID)
                    {
                        success &= StoreClientItem(clientItem, entityDupeIMB);
                    }
                    else
                    {
                        // A rejected item is logged and counted, its blocking row is kept in
                        // _ListDuplicateIMBMs, and the result becomes false.
                        LogMessage(string.Format("Duplicate barcode attempted for IMB24Barcode = {0}, MailingDate = {1}, JobNumber = {2}, ClaSysID = {3}, ContainerID = {4}", clientItem.IMB24Barcode, (clientItem.DateOfMailing == null ? "UNKNOWN" : clientItem.DateOfMailing.Value.ToShortDateString()), clientItem.JobNumber, clientItem.ClaSysID, clientItem.ContainerID), LogLevel.Error);
                        success = false;
                        _ListDuplicateIMBMs.Add(entityDupeIMB);
                        _NumItemsProcessedDuplicateSerialNumbers++;
                    }
                }
                else
                {
                    success &= StoreClientItem(clientItem, entityDupeIMB);
                }
            }
            else
            {
                // Without duplicate checking, the existing row is always taken over.
                success &= StoreClientItem(clientItem, entityDupeIMB);
            }

            return success;
        }

        /// <summary>
        /// Stores the client item.
        /// *DbContext Method
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="entity">The entity.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        private bool StoreClientItem(ClientIMBAssignment item, IMBM entity)
        {
            // Validates a client item and copies it into the instance fields that
            // UpdateEntitySequenceNumber and CreateEntitySequenceNumber read, then updates the
            // given entity or creates a new row.
            var entryDateTime = DateTime.Now;
            var success = true;

            // All rules are checked, so every problem is logged, and the item is then rejected if
            // any rule failed.
            if (item.Mid.Trim().Length != 6 && item.Mid.Trim().Length != 9)
            {
                LogMessage(GeneralResources.ErrorMailerIDLengthInvalid, LogLevel.Error);
                success = false;
            }

            if (item.IMBType < 1 || item.IMBType > 2)
            {
                LogMessage(GeneralResources.ErrorIMBTypeInvalid, LogLevel.Error);
                success = false;
            }

            if (item.ClaSysID == 0)
            {
                LogMessage(GeneralResources.ErrorClaSysIDMissing, LogLevel.Error);
                success = false;
            }

            if (item.ContainerID == 0)
            {
                LogMessage(GeneralResources.ErrorContainerIDMissing, LogLevel.Error);
                success = false;
            }
            if (string.IsNullOrEmpty(item.IMB24Barcode))
            {
                LogMessage(GeneralResources.ErrorIMB24BarcodeMissing, LogLevel.Error);
                success = false;
            }

            if (item.SequenceNumber == 0)
            {
                LogMessage(GeneralResources.ErrorSequenceNumberMissing, LogLevel.Error);
                success = false;
            }

            if (!success) return false;


            // Both counters take the client's number; CreateEntitySequenceNumber writes
            // _NextSequenceNumber.
            _CurrentSequenceNumber = item.SequenceNumber;
            _NextSequenceNumber = item.SequenceNumber;
            _USPSMailerID = item.Mid;
            _IMBType = item.IMBType;
            _DateOfMailing = item.DateOfMailing;
            _ClassOfMail = item.ClassOfMail;
            _JobNumber = item.JobNumber;
            _ClaSysID = item.ClaSysID;
            _ContainerID = item.ContainerID;
            // The client's barcode is used as given and is not rebuilt, unlike on the generated
            // path.
            _IMB24Barcode = item.IMB24Barcode;
            _IMB24BarcodeBase = item.IMB24BarcodeBase;
            _BeforeIMB10Barcode = item.BeforeIMB10Barcode;
            _SiblingParentIMB24Barcode = item.SiblingParentIMB24Barcode;
            _SiblingParentContainerID = item.SiblingParentContainerID;
            _IsSibling = item.IsSibling;
            _LabelDestLine1 = item.LabelDestLine1;
            _LabelDestLine2 = item.LabelDestLine2;
            _LabelContentLine1 = item.LabelContentLine1;
            _LabelContentLine2 = item.LabelContentLine2;
            _EntryOriginPoint = item.EntryOriginPoint;
            _LabelUserLine1 = item.LabelUserLine1;
            _LabelUserLine2 = item.LabelUserLine2;
            _ContainerLabelCINCode = item.ContainerLabelCINCode;
            _Source = item.Source;
            _OriginalJobID = item.OriginalJobID;
            _ContainerDestZip = item.ContainerDestZip;
            _DisplayContainerID = item.DisplayContainerID;
            _ContainerType = item.ContainerType;
            _TrayPreparationType = item.TrayPreparationType;
            _LocaleKey = item.LocaleKey;

            try
            {
                // IMBM.ValidateSequenceNumberCore decides whether the number is accepted for this
                // mailer ID and type; a false result rejects the item without touching the
                // database.
                var seqNumValid = IMBM.ValidateSequenceNumberCore(_CurrentSequenceNumber, _USPSMailerID, _IMBType);
                if (seqNumValid)
                {
                    // With an existing entity, its row is overwritten; otherwise a new row is
                    // inserted.
                    if (entity != null)
                    {
                        success = UpdateEntitySequenceNumber(entity);
                    }
                    else
                    {
                        success = CreateEntitySequenceNumber();
                    }
                }
                else
                {
                    LogMessage($@"Failed ValidateSequenceNumberCore:  SequenceNumber={_CurrentSequenceNumber} USPSMailerID={_USPSMailerID} IMBType={_IMBType}", LogLevel.Error);
                    success = false;
                }
            }
            catch (ArgumentException ex)
            {
                LogMessage("Error occurs", LogLevel.Error, ex);
                success = false;
            }
            LogMessage($@"{"StoreClientItem"} {TimeHelpers.FinishedNowMsg(success)}. {TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Debug);
            return success;
        }

        /// <summary>
        /// Assigns the next sequence number core by range.
        /// *DbContext Method
        /// </summary>
        /// <param name="uspsMailerID">The USPS mailer ID.</param>
        /// <param name="imbType">Type of the imb.</param>
        /// <param name="dateOfMailing">The date of mailing.</param>
        /// <param name="classOfMail">The class of mail.</param>
        /// <param name="jobNumber">The job number.</param>
        /// <param name="override45DaysTolerance">if set to <c>true</c> [override45 days tolerance].</param>
        /// <param name="claSysID">The cla sys ID.</param>
        /// <param name="containerID">The container ID.</param>
        /// <param name="imb24BarcodeBase">The imb24 barcode base.</param>
        /// <param name="isHybridGeneration">if set to <c>true</c> [is hybrid generation].</param>
        /// <param name="beforeIMB10Barcode">The before IMB10 barcode.</param>
        /// <param name="siblingParentIMB24Bardcode">The sibling parent IMB24 bardcode.</param>
        /// <param name="siblingParentContainerID">The sibling parent container ID.</param>
        /// <param name="isSibling">if set to <c>true</c> [is sibling].</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        private bool AssignNextSequenceNumberCoreByRange(string uspsMailerID, int imbType, DateTime? dateOfMailing, string classOfMail, string jobNumber, bool override45DaysTolerance, int claSysID, int containerID, string imb24BarcodeBase, bool isHybridGeneration, string beforeIMB10Barcode, string siblingParentIMB24Bardcode, int siblingParentContainerID, byte isSibling, string labelDestLine1, string labelDestLine2, string labelContentLine1, string labelContentLine2, string entryOriginPoint, string labelUserLine1, string labelUserLine2, string containerLabelCINCode, string source, string originalJobID, string containerDestZip, string displayContainerID, string containerType, string trayPreparationType, string localeKey)
        {
            // Loads the item into the instance fields the save methods read, then picks the next
            // number for its group: continue the in-memory counter, else fill a gap, else reuse an
            // expired number. The mailer ID is trimmed here, so group comparisons use the trimmed
            // value.
            _USPSMailerID = uspsMailerID.Trim();
            _IMBType = imbType;
            _DateOfMailing = dateOfMailing;
            _ClassOfMail = classOfMail;
            _JobNumber = jobNumber;
            _ClaSysID = claSysID;
            _ContainerID = containerID;
            _IMB24BarcodeBase = imb24BarcodeBase;
            _BeforeIMB10Barcode = beforeIMB10Barcode;
            _SiblingParentIMB24Barcode = siblingParentIMB24Bardcode;
            _SiblingParentContainerID = siblingParentContainerID;
            _IsSibling = isSibling;
            _LabelDestLine1 = labelDestLine1;
            _LabelDestLine2 = labelDestLine2;
            _LabelContentLine1 = labelContentLine1;
            _LabelContentLine2 = labelContentLine2;
            _EntryOriginPoint = entryOriginPoint;
            _LabelUserLine1 = labelUserLine1;
            _LabelUserLine2 = labelUserLine2;
            _ContainerLabelCINCode = containerLabelCINCode;
            _Source = source;
            _OriginalJobID = originalJobID;
            _ContainerDestZip = containerDestZip;
            _DisplayContainerID = displayContainerID;
            _ContainerType = containerType;
            _TrayPreparationType = trayPreparationType;
            _LocaleKey = localeKey;

            // lowRangeValue to maxRangeValue is the range this call may assign; baseValue is the
            // type's Min constant, the boundary between the general and hybrid ranges.
            long maxRangeValue; long lowRangeValue; long baseValue;

            var lengthUspsMailerId = _USPSMailerID.Length;

            switch (lengthUspsMailerId)
            {
                // 6-character mailer: the general range runs from 1 to Min minus 1, the hybrid
                // range from Min to Max. For IMTL the general range is 1 to 99899998 and the
                // hybrid range 99899999 to 99999999.
                case 6:
                    baseValue = _IMBType == (int)IMBM.IMBTypes.IMTL ? IMTL6HybridMin : IMCL6HybridMin;
                    lowRangeValue = isHybridGeneration ? baseValue : 1;
                    // Nested conditional: hybrid takes the type's Max constant, while general
                    // stops just below baseValue.
                    maxRangeValue = isHybridGeneration ? _IMBType == (int)IMBM.IMBTypes.IMTL ? IMTL6HybridMax : IMCL6HybridMax : baseValue - 1;
                    break;
                case 9:
                    // 9-character mailer: same scheme with the 9-character constants.
                    baseValue = _IMBType == (int)IMBM.IMBTypes.IMTL ? IMTL9HybridMin : IMCL9HybridMin;
                    lowRangeValue = isHybridGeneration ? baseValue : 1;
                    maxRangeValue = isHybridGeneration ? _IMBType == (int)IMBM.IMBTypes.IMTL ? IMTL9HybridMax : IMCL9HybridMax : baseValue - 1;
                    break;
                // Any other length is rejected before any database work.
                default:
                    LogMessage($@"The USPS Mailer ID must have a length of 6 or 9 only. Current USPS Mailer ID is '{_USPSMailerID}' and its length is '{_USPSMailerID.Length}' characters.", LogLevel.Error);
                    return false;
            }

            // Checked after the range is chosen; an unknown type falls to the IMCL constants above
            // but is rejected here.
            if (_IMBType != (int)IMBM.IMBTypes.IMTL && _IMBType != (int)IMBM.IMBTypes.IMCL)
            {
                LogMessage($@"The IMB type must be 1 or 2 only. Current IMB Type is {_IMBType}.", LogLevel.Error);
                return false;
            }

            if (_ClaSysID == 0)
            {
                LogMessage("Clarion System ID is missing.", LogLevel.Error);
                return false;
            }

            if (_ContainerID == 0)
            {
                LogMessage("Container ID is missing.", LogLevel.Error);
                return false;
            }

            // Without a barcode base, BuildIMB24Barcode cannot produce a barcode.
            if (string.IsNullOrEmpty(imb24BarcodeBase))
            {
                LogMessage("IMB 24 digit barcode base text is missing.", LogLevel.Error);
                return false;
            }


            //Same mailer ID and IMB type as the previous item
            if (_USPSMailerID == _USPSMailerIDPrev && _IMBType == _IMBTypePrev)
            {
                // Same group as the previous item, so the counter continues in memory. Once the
                // range is exhausted, the counter is pushed past the maximum so the item falls
                // through to the gap or reuse path below.
                if (_CanIncrement)
                {
                    _CurrentSequenceNumber++;
                }
                else
                {
                    _CurrentSequenceNumber = maxRangeValue + 1;
                }
            }
            else
            {
                // New group: start at the database maximum within the range plus 1, or at the
                // range start when the group has no rows there.
                if (isHybridGeneration)
                {
                    GetMaxSequenceNumberByRangeHybrid(baseValue);
                }
                else
                {
                    GetMaxSequenceNumberByRangeGeneral(baseValue);
                }
                // Fresh group state: incrementing allowed, gap search not yet tried, reuse list
                // empty and reuse cursor just below the range start.
                _CanIncrement = true;
                _ScipGaps = false;
                _IMBTypePrev = _IMBType;
                _USPSMailerIDPrev = _USPSMailerID;
                _ReusableSequenceNumbersList.Clear();
                _SequenceNumberExpiredCur = lowRangeValue - 1;
            }

            try
            {
                // Inside the range the number is new, so a row is created for it.
                if (_CurrentSequenceNumber <= maxRangeValue)
                {
                    return AddRecords();
                }

                // Range exhausted; this item and all later items of the group use the gap search
                // or reuse.
                _CanIncrement = false;

                // The gap search repeats for each item until it once finds nothing; after a gap is
                // filled, the next item searches again, since that gap is no longer empty.
                if (_ScipGaps == false)
                {
                    if (isHybridGeneration)
                    {
                        _CurrentSequenceNumber = FindGapsHybrid(baseValue);
                    }
                    else
                    {
                        _CurrentSequenceNumber = FindGapsGeneral(baseValue);
                    }
                    // FindGaps returns 0 when no gap exists; that is below lowRangeValue, so the
                    // item moves on to reuse.
                    if (_CurrentSequenceNumber >= lowRangeValue && _CurrentSequenceNumber <= maxRangeValue)
                    {
                        return AddRecords();

                    }
                    _ScipGaps = true;
                }

                try
                {
                    // The reuse list is refilled only when empty; otherwise the next stored number
                    // is taken.
                    if (_ReusableSequenceNumbersList.Count == 0)
                    {
                        // Numbers whose DateOfMailing is older than 45 days, or earlier than today
                        // with the override, may be reused; the cutoff compares against the date
                        // part only.
                        var toleranceDays = override45DaysTolerance == true ? 0 : 45;
                        var expiredDate = DateTime.Now.Subtract(new TimeSpan(toleranceDays, 0, 0, 0));

                        // Fetches up to 1000 expired numbers above the reuse cursor, lowest first;
                        // the cursor keeps a refill from returning numbers already reused.
                        _ReusableSequenceNumbersList = (from i in _Context.IMBMs
                                                        where i.IMBType == _IMBType
                                                        && i.USPSMailerID == _USPSMailerID
                                                        && i.SequenceNumber > _SequenceNumberExpiredCur
                                                        && i.SequenceNumber <= maxRangeValue
                                                        && i.DateOfMailing < expiredDate.Date
                         orderby i.SequenceNumber
                         select i.SequenceNumber).Take(1000).ToList<long>();

                        if (_ReusableSequenceNumbersList.Count != 0)
                        {
                            return TryReuseSequenceNumber();
                        }
                        // No new, gap or expired number is left, so the mailer's numbers for this
                        // type are exhausted.
                        LogMessage(string.Format(GeneralResources.ErrorIMBSequenceNumbersExhausted, _USPSMailerID), LogLevel.Error);
                        return false;
                    }
                    return TryReuseSequenceNumber();
                }
                catch (Exception ex)
                {
                    LogMessage("Error occurs", LogLevel.Error, ex);
                    return false;
                }
            }
            catch (ArgumentException ex)
            {
                LogMessage("Error occurs", LogLevel.Error, ex);
                return false;
            }


        }

        #endregion

        /// <summary>
        /// Reuses the next expired sequence number of the current group.
        /// *DbContext Method
        /// </summary>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        private bool TryReuseSequenceNumber()
        {
            // Takes the lowest stored expired number and removes it from the list, so it is not
            // tried twice.
            var sequenceNumExpired = _ReusableSequenceNumbersList[0];
            _ReusableSequenceNumbersList.RemoveAt(0);

            // Loads the row holding that number; if that row no longer exists, the item fails.
            var entityIMB = _Context.IMBMs.FirstOrDefault(i => i.IMBType == _IMBType && i.USPSMailerID == _USPSMailerID && i.SequenceNumber == sequenceNumExpired);
            if (entityIMB != null)
            {
                var value = Convert.ToString(entityIMB.SequenceNumber);
                // Rebuilds the barcode for the reused number; the row is then overwritten with the
                // current item's data.
                BuildIMB24Barcode(value);
                // Advances the reuse cursor to this number.
                _SequenceNumberExpiredCur = sequenceNumExpired;

                //Redo Bar-Code fresh
                return (string.IsNullOrEmpty(_IMB24Barcode) ? false : UpdateEntitySequenceNumber(entityIMB));
            }
            return false;
        }

        /// <summary>
        /// Adds the records.
        /// *DbContext Method
        /// </summary>
        /// <returns></returns>
        private bool AddRecords()
        {
            // The counter becomes the number to insert and its barcode is built; an empty barcode
            // cancels the insert.
            _NextSequenceNumber = _CurrentSequenceNumber;
            var value = Convert.ToString(_NextSequenceNumber);

            BuildIMB24Barcode(value);
            return (string.IsNullOrEmpty(_IMB24Barcode) ? false : CreateEntitySequenceNumber());
        }

        /// <summary>
        /// Gets the max sequence number by hybrid range.
        /// *DbContext Method
        /// </summary>
        /// <param name="startHybridPosition">The start hybrid position.</param>
        private void GetMaxSequenceNumberByRangeHybrid(long startHybridPosition)
        {
            try
            {
                // Considers only numbers at or above the hybrid start.
                var imbCollection = from i in _Context.IMBMs
                                    where i.USPSMailerID == _USPSMailerID
                                       && i.IMBType == _IMBType
                                       && i.SequenceNumber >= startHybridPosition
                                    select i;

                // With no such numbers the range start itself is used. The result can exceed the
                // hybrid maximum, which the caller treats as exhaustion.
                _CurrentSequenceNumber = imbCollection.Any() ? imbCollection.Max(s => s.SequenceNumber) + 1 : startHybridPosition;
            }
            catch (Exception ex)
            {
                LogMessage("Error occurs", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Gets the max sequence number by non-hybrid range.
        /// *DbContext Method
        /// </summary>
        /// <param name="startHybridPosition">The start hybrid position.</param>
        private void GetMaxSequenceNumberByRangeGeneral(long startHybridPosition)
        {
            try
            {
                var imbCollection = from i in _Context.IMBMs
                                    where i.USPSMailerID == _USPSMailerID
                                       && i.IMBType == _IMBType
                                       && i.SequenceNumber < startHybridPosition
                                    select i;

                // Same for the general range below startHybridPosition; an empty group starts at
                // 1. Max plus 1 can equal startHybridPosition, one past the general maximum.
                _CurrentSequenceNumber = imbCollection.Any() ? imbCollection.Max(s => s.SequenceNumber) + 1 : 1;
            }
            catch (Exception ex)
            {
                LogMessage("Error occurs", LogLevel.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Finds the first gap below the hybrid range.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <returns>gap</returns>
        private long FindGapsGeneral(long start)
        {
            // Finds the lowest missing number in the general range of the current group.
            // DENSE_RANK numbers the sorted sequence numbers 1, 2, 3 and so on; the first row
            // whose number exceeds its rank sits just after a gap, and that rank is the missing
            // number.
            long halfHyrbidSpace = start - 1;
            // Numbers 1, 2, 3, 5, 6 get ranks 1 to 5; 5 is the first number larger than its rank,
            // 4, so 4 is returned. Numbers 2 and 3 give 1.
            var sqlQuery = $@"WITH cte 
					(
						[SequenceNumber], RN) AS (SELECT [SequenceNumber], DENSE_RANK() over (order by [SequenceNumber]) as RN 
							from [wbdb].[dbo].[IMBM] 
								WHERE [USPSMailerID]='{SqlEscape(_USPSMailerID)}' AND IMBType = {_IMBType} AND [SequenceNumber] <= {halfHyrbidSpace}
					)
					SELECT top 1 RN from cte where [SequenceNumber] > RN ORDER BY [SequenceNumber]";

            try
            {
                // Extracts the provider connection string from the Entity Framework one:
                // everything from the first double quote on, with quotes turned into spaces and
                // the result trimmed.
                using (var connection = new SqlConnection(_Context.Connection.ConnectionString.Substring(_Context.Connection.ConnectionString.IndexOf('"')).Replace('"', ' ').Trim()))

                using (var command = new SqlCommand())
                {
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    command.CommandTimeout = 0;
                    connection.Open();
                    var result = command.ExecuteScalar();
                    // No row means no gap, so 0 is returned, which lies below every range.
                    if (result == null)
                    {
                        return 0;
                    }
                    halfHyrbidSpace = Convert.ToInt64(result);
                }
            }
            catch (FormatException ex)
            {
                LogMessage($@"Could not convert result to long.{Environment.NewLine}Error message: ", LogLevel.Error, ex);
                throw;
            }
            catch (OverflowException ex)
            {
                LogMessage($@"Could not convert result to long.{Environment.NewLine}Error message: ", LogLevel.Error, ex);
                throw;
            }
            catch (InvalidCastException ex)
            {
                LogMessage($@"Could not convert result to long.{Environment.NewLine}Error message: ", LogLevel.Error, ex);
                throw;
            }
            catch (Exception exp)
            {
                LogMessage($@"Could not execute command {sqlQuery},{Environment.NewLine}", LogLevel.Error, exp);
                throw;
            }

            return halfHyrbidSpace;
        }

        /// <summary>
        /// Finds the first gap in the hybrid range starting at the provided point.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <returns>gap</returns>
        private long FindGapsHybrid(long start)
        {
            // Same gap search for numbers above start minus 1, with ranks shifted by start minus 1
            // so they line up with the hybrid numbering.
            long halfHyrbidSpace = start - 1;
            // With start 89999, numbers 89999, 90000 and 90002 rank 1, 2 and 3, shifted to 89999,
            // 90000 and 90001; 90002 exceeds 90001, so 90001 is returned.
            var sqlQuery = $@"WITH cte 
					(
						[SequenceNumber], RN) AS (SELECT [SequenceNumber], DENSE_RANK() over (order by [SequenceNumber]) as RN 
							from [wbdb].[dbo].[IMBM] 
								WHERE [USPSMailerID]='{SqlEscape(_USPSMailerID)}' AND IMBType = {_IMBType} AND [SequenceNumber] > {halfHyrbidSpace}
					)
					SELECT top 1 RN + {halfHyrbidSpace} from cte where [SequenceNumber] > (RN + {halfHyrbidSpace}) ORDER BY [SequenceNumber]";

            try
            {
                using (var connection = new SqlConnection(_Context.Connection.ConnectionString.Substring(_Context.Connection.ConnectionString.IndexOf('"')).Replace('"', ' ').Trim()))

                using (var command = new SqlCommand())
                {
                    command.CommandText = sqlQuery;
                    command.Connection = connection;
                    command.CommandTimeout = 0;
                    connection.Open();
                    var result = command.ExecuteScalar();
                    if (result == null)
                    {
                        return 0;
                    }
                    halfHyrbidSpace = Convert.ToInt64(result);
                }
            }
            catch (FormatException ex)
            {
                LogMessage($@"Could not convert result to long.{Environment.NewLine}Error message: ", LogLevel.Error, ex);
                throw;
            }
            catch (OverflowException ex)
            {
                LogMessage($@"Could not convert result to long.{Environment.NewLine}Error message: ", LogLevel.Error, ex);
                throw;
            }
            catch (InvalidCastException ex)
            {
                LogMessage($@"Could not convert result to long.{Environment.NewLine}Error message: ", LogLevel.Error, ex);
                throw;
            }
            catch (Exception exp)
            {
                LogMessage($@"Could not execute command {sqlQuery},{Environment.NewLine}", LogLevel.Error, exp);
                throw;
            }

            return halfHyrbidSpace;
        }

        /// <summary>
        /// Gets the starting hybrid sequence number for the current IMB type and mailer ID.
        /// </summary>
        /// <returns></returns>
        private long GetStartingHybridSequenceNumber()
        {
            // Returns the hybrid start for the current type and trimmed mailer ID length, or 0
            // when the type or length matches no case.
            long start = 0;

            switch (_IMBType)
            {
                case (int)IMBM.IMBTypes.IMTL:
                    switch (_USPSMailerID.Trim().Length)
                    {
                        case 6:
                            start = IMTL6HybridMin;
                            break;
                        case 9:
                            start = IMTL9HybridMin;
                            break;
                    }
                    break;
                case (int)IMBM.IMBTypes.IMCL:
                    switch (_USPSMailerID.Trim().Length)
                    {
                        case 6:
                            start = 4738381338320617846;
                            break;
                        case 9:
                            start = IMCL9HybridMin;
                            break;
                    }
                    break;
            }

            return start;
        }

        /// <summary>
        /// Updates the entity sequence number.
        /// *DbContext Method
        /// </summary>
        /// <param name="aIMBM">a IMBM.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        private bool UpdateEntitySequenceNumber(IMBM aIMBM)
        {
            // Overwrites an existing row with the current item's fields and saves it.
            // SequenceNumber, USPSMailerID, IMBType and ClassOfMail keep their stored values.
            var success = false;
            var entryDateTime = DateTime.Now;

            var logMessageGeneric = $@"IMBM data update failed for barcode '{_IMB24Barcode}'. ";

            aIMBM.DateOfMailing = _DateOfMailing;
            aIMBM.JobNumber = _JobNumber;
            aIMBM.IMB24Barcode = _IMB24Barcode;
            aIMBM.BeforeIMB10Barcode = _BeforeIMB10Barcode;
            aIMBM.IsSibling = _IsSibling;
            aIMBM.SiblingParentIMB24Barcode = _SiblingParentIMB24Barcode;
            aIMBM.SiblingParentContainerID = _SiblingParentContainerID;
            aIMBM.ClaSysID = _ClaSysID;
            aIMBM.ContainerID = _ContainerID;

            aIMBM.LabelDestLine1 = _LabelDestLine1;
            aIMBM.LabelDestLine2 = _LabelDestLine2;
            aIMBM.LabelContentLine1 = _LabelContentLine1;
            aIMBM.LabelContentLine2 = _LabelContentLine2;
            aIMBM.EntryOriginPoint = _EntryOriginPoint;
            aIMBM.LabelUserLine1 = _LabelUserLine1;
            aIMBM.LabelUserLine2 = _LabelUserLine2;
            aIMBM.ContainerLabelCINCode = _ContainerLabelCINCode;
            aIMBM.Source = _Source;
            aIMBM.OriginalJobID = _OriginalJobID;
            aIMBM.ContainerDestZip = _ContainerDestZip;
            aIMBM.DisplayContainerID = _DisplayContainerID;
            aIMBM.ContainerType = _ContainerType;
            aIMBM.TrayPreparationType = _TrayPreparationType;
            aIMBM.LocaleKey = _LocaleKey;

            try
            {
                // On success the row counts as an updated barcode, and its number becomes
                // _NextSequenceNumber.
                _Context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                _NextSequenceNumber = aIMBM.SequenceNumber;
                _ListProcessedIMBMs.Add(aIMBM);
                success = true;
                _NumItemsProcessedIdenticalBarcodes++;
            }
            catch (InvalidOperationException ex)
            {
                LogMessage(logMessageGeneric, LogLevel.Error, ex);
                success = false;
            }
            catch (System.Data.OptimisticConcurrencyException ex)
            {
                // On a concurrency conflict the entity is reloaded with client values winning and
                // saved once more; this path does not add to the processed list or the counter.
                _Context.Refresh(System.Data.Objects.RefreshMode.ClientWins, aIMBM);
                if (_Context.SaveChanges() == 0)
                {
                    LogMessage(logMessageGeneric, LogLevel.Error, ex);
                    success = false;
                }
                else
                {
                    success = true;
                }
            }
            catch (System.Data.UpdateException ex)
            {
                LogMessage(logMessageGeneric, LogLevel.Error, ex);
                success = false;

            }
            catch (Exception ex)
            {
                LogMessage(logMessageGeneric, LogLevel.Error, ex);
                success = false;
            }

            // A failed entity is detached so its pending changes are not carried into the next
            // SaveChanges on the shared context.
            if (!success) _Context.Detach(aIMBM);

            LogMessage($@"{"UpdateEntitySequenceNumber"} {TimeHelpers.FinishedNowMsg(success)}. {TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Debug);
            return success;
        }

        /// <summary>
        /// Creates the entity sequence number.
        /// *DbContext Method
        /// </summary>
        /// <returns></returns>
        private bool CreateEntitySequenceNumber()
        {
            // Inserts a new row for _NextSequenceNumber built from the instance fields, once
            // IMBM.ValidateSequenceNumberCore accepts the number.
            var success = false;
            var entryDateTime = DateTime.Now;

            var logMessageGeneric = $@"IMBM data save failed for barcode '{_IMB24Barcode}'. ";

            var aIMBM = new IMBM();
            aIMBM.USPSMailerID = _USPSMailerID;
            aIMBM.IMBType = _IMBType;
            aIMBM.DateOfMailing = _DateOfMailing;
            aIMBM.ClassOfMail = _ClassOfMail;
            aIMBM.JobNumber = _JobNumber;
            aIMBM.SequenceNumber = _NextSequenceNumber;
            aIMBM.ClaSysID = _ClaSysID;
            aIMBM.ContainerID = _ContainerID;
            aIMBM.IMB24Barcode = _IMB24Barcode;
            aIMBM.BeforeIMB10Barcode = _BeforeIMB10Barcode;
            aIMBM.IsSibling = _IsSibling;
            aIMBM.SiblingParentIMB24Barcode = _SiblingParentIMB24Barcode;
            aIMBM.SiblingParentContainerID = _SiblingParentContainerID;
            aIMBM.LabelDestLine1 = _LabelDestLine1;
            aIMBM.LabelDestLine2 = _LabelDestLine2;
            aIMBM.LabelContentLine1 = _LabelContentLine1;
            aIMBM.LabelContentLine2 = _LabelContentLine2;
            aIMBM.EntryOriginPoint = _EntryOriginPoint;
            aIMBM.LabelUserLine1 = _LabelUserLine1;
            aIMBM.LabelUserLine2 = _LabelUserLine2;
            aIMBM.ContainerLabelCINCode = _ContainerLabelCINCode;
            aIMBM.Source = _Source;
            aIMBM.OriginalJobID = _OriginalJobID;
            aIMBM.ContainerDestZip = _ContainerDestZip;
            aIMBM.DisplayContainerID = _DisplayContainerID;
            aIMBM.ContainerType = _ContainerType;
            aIMBM.TrayPreparationType = _TrayPreparationType;
            aIMBM.LocaleKey = _LocaleKey;

            try
            {
                var validateSequenseNumbersYN = IMBM.ValidateSequenceNumberCore(aIMBM.SequenceNumber, aIMBM.USPSMailerID, aIMBM.IMBType);
                if (validateSequenseNumbersYN)
                {
                    try
                    {
                        _Context.AddToIMBMs(aIMBM);
                        _Context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                        _ListProcessedIMBMs.Add(aIMBM);
                        success = true;
                        _NumItemsProcessedUniqueBarcodes++;
                    }
                    catch (InvalidOperationException ex)
                    {
                        LogMessage(logMessageGeneric, LogLevel.Error, ex);
                        success = false;
                    }
                    catch (System.Data.OptimisticConcurrencyException ex)
                    {
                        _Context.Refresh(System.Data.Objects.RefreshMode.ClientWins, aIMBM);

                        if (_Context.SaveChanges() == 0)
                        {
                            LogMessage(logMessageGeneric, LogLevel.Error, ex);
                            success = false;
                        }
                        else
                        {
                            success = true;
                        }
                    }
                    catch (System.Data.UpdateException)
                    {
                        // An UpdateException on insert leads to a lookup by barcode. The new
                        // entity is detached, and if a row with the same barcode exists, that row
                        // is overwritten instead; if none exists, the result stays false.
                        _Context.Detach(aIMBM);
                        var duplicateIMB = _Context.IMBMs.Where(i => i.IMB24Barcode == aIMBM.IMB24Barcode).FirstOrDefault();
                        if (duplicateIMB != null)
                        {
                            success = UpdateEntitySequenceNumber(duplicateIMB);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogMessage(logMessageGeneric, LogLevel.Error, ex);
                        success = false;
                    }

                    // Detaches the unsaved entity so later saves on the context do not retry it.
                    if (!success) _Context.Detach(aIMBM);
                }
                else
                {
                    LogMessage($@"Failed ValidateSequenceNumberCore:  SequenceNumber={aIMBM.SequenceNumber} USPSMailerID={aIMBM.USPSMailerID}IMBType={aIMBM.IMBType}", LogLevel.Error);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                LogMessage(logMessageGeneric, LogLevel.Error, ex);
                success = false;
            }

            LogMessage($@"{"CreateEntitySequenceNumber"} {TimeHelpers.FinishedNowMsg(success)}. {TimeHelpers.DurationInSecondsNowMsg(entryDateTime)}", LogLevel.Debug);
            return success;
        }

        /// <summary>
        /// Get the 24-digit IMB Barcode of the sequence number
        /// </summary>
        /// <param name="sequenceNumber">String format of the sequence#</param>
        private void BuildIMB24Barcode(string sequenceNumber)
        {
            // Builds _IMB24Barcode from _IMB24BarcodeBase and a decimal sequence number. On any
            // rejected input it leaves _IMB24Barcode empty, which callers check.
            long IMBTypeCheck = 0;
            _IMB24Barcode = string.Empty;

            try
            {
                switch (_IMBType)
                {
                    case (int)IMBM.IMBTypes.IMTL:
                        // For IMTL the base's last digit selects the padding and is moved after
                        // the number: 1 pads the number to 8 digits, 8 pads it to 5.
                        IMBTypeCheck = long.Parse(_IMB24BarcodeBase.Substring(_IMB24BarcodeBase.Length - 1, 1));
                        switch (IMBTypeCheck)
                        {
                            case 1:
                                sequenceNumber = PadSequenceNumber(sequenceNumber, 8);
                                break;
                            case 8:
                                sequenceNumber = PadSequenceNumber(sequenceNumber, 5);
                                break;
                            default:
                                LogMessage($@"Not a valid BarcodeBase value of 1 or 8: {_IMB24BarcodeBase}", LogLevel.Error);
                                return;
                        }

                        // Base 12345 (last digit 1) with number 42 gives 1234 + 00000042 + 1, that
                        // is 1234000000421.
                        _IMB24Barcode = _IMB24BarcodeBase.Substring(0, _IMB24BarcodeBase.Length - 1) + sequenceNumber + IMBTypeCheck.ToString(); //Rearraning last digit to the end

                        // Rejects results longer than 25 characters.
                        if ((_IMB24Barcode.Length - 1) > 24)
                        {
                            _IMB24Barcode = string.Empty;
                            LogMessage($@"Not a valid BarcodeBase value, too long: {_IMB24BarcodeBase}", LogLevel.Error);
                            return;
                        }
                        break;
                    case (int)IMBM.IMBTypes.IMCL:
                        // An empty base would make Substring(3, 1) fail, so it is rejected first.
                        if (_IMB24BarcodeBase.Length == 0)
                        {
                            LogMessage($@"Not a valid BarcodeBase value: {_IMB24BarcodeBase}", LogLevel.Error);
                            return;
                        }

                        var parsedSeqLength = 0;

                        // The base's fourth character chooses the padding: 9 pads the number to 9
                        // characters, any other digit to 12. A non-digit there throws and is
                        // caught below.
                        if (int.Parse(_IMB24BarcodeBase.Substring(3, 1)) == 9)
                        {
                            parsedSeqLength = 9;
                        }
                        else
                        {
                            parsedSeqLength = 12;
                        }

                        long sequenceNumeric = 0;
                        //Sequence number comes in with number base 10, but we are assigning in base 36
                        if (long.TryParse(sequenceNumber, out sequenceNumeric))
                        {
                            try
                            {
                                // The decimal number is converted by the Base36 library; a value
                                // that does not parse as a long is padded as given.
                                sequenceNumber = Base36.Base36.NumberToBase36(sequenceNumeric);
                            }
                            catch (Exception ex)
                            {
                                LogMessage($@"Could not convert to Base36: {_IMB24BarcodeBase}.", LogLevel.Error, ex);
                                return;
                            }
                        }

                        sequenceNumber = PadSequenceNumber(sequenceNumber, parsedSeqLength);

                        // Unlike IMTL, the base is kept whole and the number is appended to it.
                        _IMB24Barcode = _IMB24BarcodeBase + sequenceNumber;

                        // Rejects results longer than 22 characters.
                        if ((_IMB24Barcode.Length - 1) > 21)
                        {
                            _IMB24Barcode = string.Empty;
                            LogMessage($@"Not a valid BarcodeBase value, too long: {_IMB24BarcodeBase}", LogLevel.Error);
                            return;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Parse or substring errors are logged and leave _IMB24Barcode empty.
                LogMessage($@"Not a valid BarcodeBase value: {_IMB24BarcodeBase}", LogLevel.Error, ex);
                return;
            }
        }

        /// <summary>
        /// Gets the sequence number from the 24-digit IMB Barcode
        /// *DbContext Method
        /// </summary>
        /// <param name="uspsMailerID">The USPS mailer ID.</param>
        /// <param name="imbType">Type of the imb.</param>
        /// <param name="imb24Barcode">The imb24 barcode.</param>
        /// <returns>sequence number.</returns>
        private long GetClientSequenceNumberFromBarcode(string uspsMailerID, int imbType, string imb24Barcode)
        {
            // Extracts the sequence number from a client barcode by position. The prefix length
            // depends on mailer ID length and type, and IMTL barcodes first lose their final
            // digit. A barcode too short for its prefix yields 0.
            var sequenceNumberStrippedStr = string.Empty;
            long sequenceNumberDefaultTarget = 0;
            var lengthUspsMailerId = uspsMailerID.Length;
            switch (lengthUspsMailerId)
            {
                case 6:
                    
                    // 6-character mailer: IMTL numbers start after 15 characters, IMCL numbers
                    // after 9. A 20-character IMTL barcode drops its last character and yields the
                    // 4 characters from position 15.
                    if (imb24Barcode.Length > 15)
                    {
                        switch (imbType)
                        {
                            case (int)IMBM.IMBTypes.IMTL:
                                imb24Barcode = imb24Barcode.Substring(0, imb24Barcode.Length - 1); //SN from csv comes appended with 1 or 8
                                sequenceNumberStrippedStr = imb24Barcode.Substring(15);
                                break;
                            case (int)IMBM.IMBTypes.IMCL:
                                sequenceNumberStrippedStr = imb24Barcode.Substring(9);
                                break;
                        }
                    }
                    break;
                case 9:
                    // 9-character mailer: IMTL numbers start after 18 characters, IMCL numbers
                    // after 12.
                    if (imb24Barcode.Length > 18)
                    {
                        switch (imbType)
                        {
                            case (int)IMBM.IMBTypes.IMTL:
                                imb24Barcode = imb24Barcode.Substring(0, imb24Barcode.Length - 1); //SN from csv comes appended with 1 or 8
                                sequenceNumberStrippedStr = imb24Barcode.Substring(18);
                                break;
                            case (int)IMBM.IMBTypes.IMCL:
                                sequenceNumberStrippedStr = imb24Barcode.Substring(12);
                                break;
                        }
                    }
                    break;
            }

            //Get rid of leading zeros
            var leadingZeroCounter = 0;
            var sArray = sequenceNumberStrippedStr.ToCharArray();
            // Finds the first character that is neither 0 nor a dash, never examining the last
            // character, so at least one character survives. 00042 becomes 42; 0000 is kept whole
            // because no such character is found.
            for (var index = 0; index < sArray.Length - 1; index++) //> The -1 forces there to be at least 1 char left at per the logic
                if (sArray[index] != '-' && sArray[index] != '0')
                {
                    leadingZeroCounter = index;
                    break;
                }

            sequenceNumberStrippedStr = sequenceNumberStrippedStr.Substring(leadingZeroCounter);

            // Dashes left after the strip become zeros, so 1-5 becomes 105.
            if (sequenceNumberStrippedStr.Contains("-"))
            {
                sequenceNumberStrippedStr = sequenceNumberStrippedStr.Replace('-', '0');
            }

            if (imbType == (int)IMBM.IMBTypes.IMCL)
            {
                try
                {
                    long imbEq = 0;

                    // An all-digit IMCL value is read as decimal; anything else is decoded as base
                    // 36 by the Base36 library.
                    if (long.TryParse(sequenceNumberStrippedStr, out imbEq)) //This indicates the sequenceNumberStrippedStr is an integer
                    {
                        sequenceNumberDefaultTarget = Convert.ToInt64(sequenceNumberStrippedStr);
                    }
                    else //We have an alpha numeric value, convert it propery:
                    {
                        sequenceNumberDefaultTarget = ((Base36.Base36)sequenceNumberStrippedStr).NumericValue;
                    }
                }
                catch (Exception ex)
                {
                    LogMessage("For Client Sequence Number: ", LogLevel.Error, ex);
                    sequenceNumberDefaultTarget = 0;
                }
            }
            else
            {
                // IMTL values must be decimal; otherwise 0 is returned, which StoreClientItem
                // rejects.
                if (!long.TryParse(sequenceNumberStrippedStr, out sequenceNumberDefaultTarget))
                {
                    LogMessage($@"For Client Sequence Number: could not read a sequence number from barcode '{imb24Barcode}'", LogLevel.Error);
                    sequenceNumberDefaultTarget = 0;
                }
            }
            return sequenceNumberDefaultTarget;
        }


        /// <summary>
        /// Pads the sequence number.
        /// </summary>
        /// <param name="sequenceNumIn">The sequence num in.</param>
        /// <param name="len">The len.</param>
        /// <returns></returns>
        private string PadSequenceNumber(string sequenceNumIn, int len)
        {
            // Left-pads with zeros to len. A longer value is returned unchanged, and a len of 0 or
            // less disables padding.
            var resultStr = sequenceNumIn;
            if (len > 0)
            {
                resultStr = resultStr.PadLeft(len, '0');
            }
            return resultStr;
        }



        /// <summary>
        /// Gets the IMBM records by criteria.
        /// </summary>
        /// <param name="queryString">The query string.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool GetIMBMRecordsByCriteria(string queryString)
        {
            // Loads IMBM rows matching a WHERE fragment built by the caller into the processed
            // list. Returns false for empty criteria, a lone date bound, or no match.
            var success = true;
            LogDllVersion();

            LogMessage($@"{"GetIMBMRecordsByCriteria"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (string.IsNullOrEmpty(queryString))
            {
                LogMessage("There are no criteria to get IMBM records.", LogLevel.Error);
                return false;
            }

            const string DateSubstr = "DateOfMailing";
            // Counts occurrences of DateOfMailing; when the text mentions it, exactly two are
            // required, a lower and an upper bound.
            var DatePhraseCount = (new Regex(DateSubstr)).Matches(queryString).Count;
            if (queryString.Contains(DateSubstr) && DatePhraseCount != 2)
            {
                LogMessage("DateOfMailingFrom criterion should be present only together with DateOfMailingTo criterion", LogLevel.Error);
                return false;
            }

            // The fragment must end with a trailing AND, which is cut off together with everything
            // after it. "ClaSysID = 5 AND " becomes "ClaSysID = 5 ". A fragment without AND makes
            // Remove throw.
            queryString = queryString.Remove(queryString.LastIndexOf("AND"));
            var sqlQuery = $@"Select * from IMBM Where ({queryString})";

            // The fragment is placed verbatim into the SQL text; the results are attached to the
            // IMBMs set.
            _ListProcessedIMBMs = _Context.ExecuteStoreQuery<IMBM>(sqlQuery, "IMBMs", System.Data.Objects.MergeOption.PreserveChanges).ToList();

            if (_ListProcessedIMBMs.Count == 0)
            {
                LogMessage("There are no records in db, that matches given criterion", LogLevel.Error);
                return false;
            }

            return success;
        }

        /// <summary>
        /// Deletes the IMBM records by criteria one by one through the context.
        /// </summary>
        /// <param name="queryString">The query string.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool ObsoleteDeleteIMBMRecordsByCriteria(string queryString)
        {
            // Same selection as GetIMBMRecordsByCriteria, then each entity is deleted with its own
            // SaveChanges, one round trip per row; a failing row is logged and the loop continues.
            var success = true;
            LogDllVersion();

            LogMessage($@"{"DeleteIMBMRecordsByCriteria"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (string.IsNullOrEmpty(queryString))
            {
                LogMessage("There are no criteria to delete IMBM records.", LogLevel.Error);
                return false;
            }

            const string DateSubstr = "DateOfMailing";
            var DatePhraseCount = (new Regex(DateSubstr)).Matches(queryString).Count;
            if (queryString.Contains(DateSubstr) && DatePhraseCount != 2)
            {
                LogMessage("DateOfMailingFrom criterion should be present only together with DateOfMailingTo criterion", LogLevel.Error);
                return false;
            }

            queryString = queryString.Remove(queryString.LastIndexOf("AND"));
            var sqlQuery = $@"Select * from IMBM Where ({queryString})";

            _ListProcessedIMBMs = _Context.ExecuteStoreQuery<IMBM>(sqlQuery, "IMBMs", System.Data.Objects.MergeOption.PreserveChanges).ToList();

            if (_ListProcessedIMBMs.Count == 0)
            {
                LogMessage("There are no records in db, that matches given criterion", LogLevel.Error);
                return false;
            }

            foreach (var entity in _ListProcessedIMBMs)
            {
                try
                {
                    _Context.DeleteObject(entity);
                    try
                    {
                        _Context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    }
                    catch (InvalidOperationException ex)
                    {
                        LogMessage("Error occurs ", LogLevel.Error, ex);
                        success = false;
                    }
                    catch (System.Data.OptimisticConcurrencyException ex)
                    {
                        // Same concurrency handling as DeleteIMBSequenceNumber: client values win,
                        // and the save is tried once more.
                        _Context.Refresh(System.Data.Objects.RefreshMode.ClientWins, entity);
                        if (_Context.SaveChanges() == 0)
                        {
                            LogMessage("Error occurs ", LogLevel.Error, ex);
                            success = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogMessage("Error occurs ", LogLevel.Error, ex);
                    success = false;
                }
            }
            return success;
        }

        /// <summary>
        /// Deletes the IMBM records by criteria.
        /// </summary>
        /// <param name="queryString">The query string.</param>
        /// <returns><c>true</c> if success, <c>false</c> otherwise.</returns>
        public bool DeleteIMBMRecordsByCriteria(string queryString)
        {
            // Deletes matching rows directly in SQL in batches of 10000 and counts the total in
            // DeletedRecordsCount; the criteria rules are those of GetIMBMRecordsByCriteria.
            var success = true;
            DeletedRecordsCount = 0;
            LogDllVersion();

            LogMessage($@"{"DeleteIMBMRecordsByCriteria"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (string.IsNullOrEmpty(queryString))
            {
                LogMessage("There are no criteria to delete IMBM records.", LogLevel.Error);
                return false;
            }

            const string DateSubstr = "DateOfMailing";
            var DatePhraseCount = (new Regex(DateSubstr)).Matches(queryString).Count;
            if (queryString.Contains(DateSubstr) && DatePhraseCount != 2)
            {
                LogMessage("DateOfMailingFrom criterion should be present only together with DateOfMailingTo criterion", LogLevel.Error);
                return false;
            }

            queryString = queryString.Remove(queryString.LastIndexOf("AND"));

            var sqlCountQuery = $@"Select Count(*) from IMBM Where ({queryString})";
            using (var conn = new SqlConnection(_connectionString))
            {
                conn.Open();
                int recordsCount;
                using (var commandCount = new SqlCommand(sqlCountQuery, conn))
                {
                    commandCount.CommandText = sqlCountQuery;
                    // COUNT(*) returns int, hence the cast; zero matches end the call before any
                    // delete.
                    recordsCount = (int)commandCount.ExecuteScalar();
                    if (recordsCount == 0)
                    {
                        LogMessage("There are no records in db, that matches given criterion", LogLevel.Error);
                        return false;
                    }
                }

                using (var commandDelete = new SqlCommand($"Delete top(10000) from IMBM Where ({queryString})", conn))
                {
                    try
                    {
                        // Loops until a batch deletes nothing. 25000 matches run batches of 10000,
                        // 10000, 5000 and a final 0.
                        while (recordsCount > 0)
                        {
                            recordsCount = commandDelete.ExecuteNonQuery();
                            DeletedRecordsCount += recordsCount;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error stops the loop; rows removed by earlier batches stay deleted
                        // and are counted.
                        LogMessage("Error occurs ", LogLevel.Error, ex);
                        success = false;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Deletes the IMBM records by cla sys id.
        /// </summary>
        /// <param name="claSysIdList">The cla sys id list.</param>
        public void DeleteIMBMRecordsByClaSysId(List<int> claSysIdList)
        {
            // For each ClaSysID, loads the matching entities for reporting, then deletes the rows
            // with one SQL statement.
            LogDllVersion();

            LogMessage($@"{"DeleteIMBMRecordsByClaSysId"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            foreach (var claSysID in claSysIdList)
            {
                // Loaded before the delete, so the processed or not-deleted list can show what was
                // affected.
                var entityListIMBM = (from imbm in _Context.IMBMs
                                      where imbm.ClaSysID == claSysID
                                      select imbm).ToList();

                if (entityListIMBM.Count == 0)
                {
                    LogMessage($@"There are no records in db, that are matched ClaSysID = {claSysID}", LogLevel.Info);
                    continue;
                }

                var deletedCount = 0;
                try
                {
                    // Deleted directly in the database; the loaded entities stay in the context as
                    // they were.
                    var queryString = $@"Delete from IMBM Where ClaSysID = '{claSysID.ToString()}'";
                    deletedCount = _Context.ExecuteStoreCommand(queryString);
                    _ListProcessedIMBMs.AddRange(entityListIMBM);
                }
                catch (Exception ex)
                {
                    _ListNotDeletedIMBMs.AddRange(entityListIMBM);
                    LogMessage($@"Exception occurs while deleting IMBM records  records for ClaSysID = {claSysID}.", LogLevel.Error, ex);
                }

                // deletedCount stays 0 when the delete threw.
                LogMessage($@"{deletedCount} record{(deletedCount == 1 ? "" : "s")} matching ClaSysID = {claSysID} {(deletedCount == 1 ? "has" : "have")} been deleted.", LogLevel.Info);
            }
        }

        /// <summary>
        /// Deletes the IMBM records by cla sys id and container id.
        /// </summary>
        /// <param name="IdsList">The cla sys id container id list.</param>
        public void DeleteIMBMRecordsByClaSysIdAndContainerID(List<IMBMDataForDelete> IdsList)
        {
            // Same as DeleteIMBMRecordsByClaSysId, keyed by ClaSysID and ContainerID pairs.
            LogDllVersion();

            LogMessage($@"{"DeleteIMBMRecordsByClaSysIdAndContainerID"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            foreach (var data in IdsList)
            {
                var entityListIMBM = (from imbm in _Context.IMBMs
                                      where imbm.ClaSysID == data.ClaSysID
                                         && imbm.ContainerID == data.ContainerID
                                      select imbm).ToList();

                if (entityListIMBM.Count == 0)
                {
                    LogMessage($@"There are no records in db, that are matched ClaSysID = {data.ClaSysID} AND ContainerID = {data.ContainerID} ", LogLevel.Info);
                    continue;
                }

                var deletedCount = 0;
                try
                {
                    var queryString = $@"Delete from IMBM Where ClaSysID = '{data.ClaSysID.ToString()}' AND ContainerID = {data.ContainerID.ToString()}";
                    deletedCount = _Context.ExecuteStoreCommand(queryString);
                    _ListProcessedIMBMs.AddRange(entityListIMBM);
                }
                catch (Exception ex)
                {
                    _ListNotDeletedIMBMs.AddRange(entityListIMBM);
                    LogMessage($@"Exception occurs while deleting IMBM records  records for ClaSysID = {data.ClaSysID} AND ContainerID = {data.ContainerID}.", LogLevel.Error, ex);
                }

                LogMessage($@"{deletedCount} record{(deletedCount == 1 ? "" : "s")} matching ClaSysID = {data.ClaSysID} And ContainerID = {data.ContainerID} {(deletedCount == 1 ? "has" : "have")} been deleted.", LogLevel.Info);

            }
        }

        /// <summary>
        /// Gets the IMBML records by criteria.
        /// </summary>
        /// <param name="queryString">The query string.</param>
        /// <returns></returns>
        public bool GetIMBMLRecordsByCriteria(string queryString)
        {
            // Same criteria rules as GetIMBMRecordsByCriteria, applied to the IMBML table; the
            // result replaces _ListProcessedIMBMLs.
            var success = true;
            LogDllVersion();

            LogMessage($@"{"GetIMBMLRecordsByCriteria"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (string.IsNullOrEmpty(queryString))
            {
                LogMessage("There are no criteria to get IMBML records.", LogLevel.Error);
                success = false;
                return false;
            }

            const string DateSubstr = "DateOfMailing";
            var DatePhraseCount = (new Regex(DateSubstr)).Matches(queryString).Count;
            if (queryString.Contains(DateSubstr) && DatePhraseCount != 2)
            {
                LogMessage("DateOfMailingFrom criterion should be present only together with DateOfMailingTo criterion", LogLevel.Error);
                return false;
            }

            queryString = queryString.Remove(queryString.LastIndexOf("AND"));
            var sqlQuery = $@"Select * from IMBML Where ({queryString})";

            _ListProcessedIMBMLs = _Context.ExecuteStoreQuery<IMBML>(sqlQuery, "IMBMLs", System.Data.Objects.MergeOption.PreserveChanges).ToList();

            if (_ListProcessedIMBMLs.Count == 0)
            {
                LogMessage("There are no records in db, that matches given criterion", LogLevel.Error);
                success = false;
                return false;
            }

            return success;
        }

        /// <summary>
        /// Deletes the IMBML records by criteria.
        /// </summary>
        /// <param name="queryString">The query string.</param>
        /// <returns></returns>
        public bool DeleteIMBMLRecordsByCriteria(string queryString)
        {
            // Selects IMBML rows as GetIMBMLRecordsByCriteria does, then deletes each with its own
            // SaveChanges, logging failures and moving on.
            var success = true;
            LogDllVersion();

            LogMessage($@"{"DeleteIMBMLRecordsByCriteria"} {TimeHelpers.StartedNowMsg()}", LogLevel.Info);

            if (string.IsNullOrEmpty(queryString))
            {
                LogMessage("There are no criteria to delete IMBML records.", LogLevel.Error);
                return false;
            }

            const string DateSubstr = "DateOfMailing";
            var DatePhraseCount = (new Regex(DateSubstr)).Matches(queryString).Count;
            if (queryString.Contains(DateSubstr) && DatePhraseCount != 2)
            {
                LogMessage("DateOfMailingFrom criterion should be present only together with DateOfMailingTo criterion", LogLevel.Error);
                return false; 
            }

            queryString = queryString.Remove(queryString.LastIndexOf("AND"));
            var sqlQuery = $@"Select * from IMBML Where ({queryString})";

           _ListProcessedIMBMLs = _Context.ExecuteStoreQuery<IMBML>(sqlQuery, "IMBMLs", System.Data.Objects.MergeOption.PreserveChanges).ToList();

            if (_ListProcessedIMBMLs.Count == 0)
            {
                LogMessage("There are no records in db, that matches given criterion", LogLevel.Error);
                return false;
            }

            foreach (var entity in _ListProcessedIMBMLs)
            {
                try
                {
                    _Context.DeleteObject(entity);
                    try
                    {
                        _Context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    }
                    catch (InvalidOperationException ex)
                    {
                        LogMessage("Error occurs ", LogLevel.Error, ex);
                        success = false;
                    }
                    catch (System.Data.OptimisticConcurrencyException ex)
                    {
                        _Context.Refresh(System.Data.Objects.RefreshMode.ClientWins, entity);
                        if (_Context.SaveChanges() == 0)
                        {
                            LogMessage("Error occurs ", LogLevel.Error, ex);
                            success = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogMessage("Error occurs ", LogLevel.Error, ex);
                    success = false;
                }
            }
            return success;

        }

        /// <summary>
        /// Disposes the context once and sets it to null, so a second call does nothing. The
        /// ADO.NET helpers close their connections within each call, so nothing else is released
        /// here.
        /// </summary>
        public void Dispose()
        {
            if (_Context != null)
            {
                _Context.Dispose();
                _Context = null;
            }
        }
    }
}
