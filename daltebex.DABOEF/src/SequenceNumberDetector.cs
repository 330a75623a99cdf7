/*
 * Chooses free sequence numbers for an IMBSet's records within the set's range, for its mailer ID
 * and IMB type, by querying the IMBM table. DetectSequenceNumbers copies the set's values into
 * instance fields that every query helper reads, so calls on one instance must not overlap. It
 * counts free numbers, deletes the oldest expired rows when too few are free, takes numbers just
 * above the current maximum, and if those run out looks for holes below it with recursive
 * FindGaps. Each span found goes into _Ranges, which CreatSNList expands into the returned list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NLog;

namespace daltebex.DABOEF
{
    public class SequenceNumberDetector
    {
        private readonly static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created on first read, and renewed at the start of each call.
        /// </summary>
        private List<Range> _Ranges
        {
            get
            {
                if(_ranges == null)
                {
                    _Ranges = new List<Range>();
                }
                return _ranges;
            }
            set { _ranges = value; }
        }
        private List<Range> _ranges;
        private string _MailerID { get; set; }
        private int _IMBType { get; set; }
        /// <summary>
        /// How many numbers this call still aims to return: the record count, lowered by
        /// ProhibitiveCount when cleanup falls short.
        /// </summary>
        private long _listCount { get; set; }
        private long _gapsCount { get; set; }
        /// <summary>
        /// The shortfall of free numbers; it also caps how many rows the cleanup delete may remove.
        /// </summary>
        private long _reservedCount { get; set; }
        private long _minRangeValue { get; set; }
        private long _maxRangeValue { get; set; }
        private long _rangeLength { get; set; }
        private string _connectionString { get; set; }
        /// <summary>
        /// How many records of the set cannot get a number. It is reset at the start of each call
        /// and set when clearing expired rows falls short.
        /// </summary>
        public long ProhibitiveCount { get; set; }
        /// <summary>
        /// Numbers come out ascending within each span, but the span above the old maximum comes
        /// first and any holes below it follow, so the whole list is not sorted, and it can be
        /// shorter than the record count.
        /// </summary>
        public IEnumerable<long> DetectSequenceNumbers(IMBSet set, string connectionString)
        {
            logger.Debug("[DetectSequenceNumbers] method started");
            _MailerID = set.MailerID;
            _IMBType = set.IType;
            _listCount = set.Records.Count;
            _minRangeValue = set.MinRangeValue;
            _maxRangeValue = set.MaxRangeValue;
            _rangeLength = set.RangeLength;
            _connectionString = connectionString;
            // A fresh list keeps spans from an earlier call out of this result.
            _Ranges = new List<Range>();
            ProhibitiveCount = 0;
            // first and capacity are always replaced below, and last is kept only when the tail
            // above the maximum is too small.
            Range range = new Range() { first = _minRangeValue, last = _maxRangeValue, capacity = _listCount };

            _gapsCount = GapsCount();
            logger.Debug(string.Format("_gapsCount:{0}; _listCount:{1}", _gapsCount, _listCount));
            // Example: RangeLength 100001 with 99990 rows leaves 11 free; 15 records need 4 more,
            // and if only 1 expired row is deleted, ProhibitiveCount becomes 3 and 12 numbers are
            // sought.
            if(_gapsCount < _listCount)
            {
                logger.Debug(string.Format("{0} empty Sequence Number not enough for inserting new {1} records.", _gapsCount, _listCount));
                _reservedCount = _listCount - _gapsCount;
                logger.Debug(string.Format("Need clear {0} records with expired date", _reservedCount));
                long removedCount = ClearExpiredDateRecords();
                logger.Debug(string.Format("Removed {0} records with expired date", removedCount));
                if(_reservedCount > removedCount)
                {
                    ProhibitiveCount = _reservedCount - removedCount;
                    logger.Debug(string.Format("Can not found empty Sequence Number for {0} records with expired date", ProhibitiveCount));
                    _listCount = _listCount - ProhibitiveCount;
                }
            }
            // Zero here when the set has no records, or when no number was free and cleanup
            // deleted nothing.
            if(_listCount == 0)
            {
                logger.Debug(string.Format("Nothing can be inserted. Need to clear DB. Return."));
                return new List<long>();
            }
            // One past the highest used number, or the range minimum when none is used, since MAX
            // over no rows gives NULL and that reads as 0.
            long maxSN = GetMaxSN();
            logger.Debug("Detected maximum Sequence Number {0}.", maxSN);

            // maxSN passes the range top when the top number itself is used.
            if(maxSN <= _maxRangeValue)
            {
                range.first = maxSN;
                range.capacity = _maxRangeValue - maxSN + 1;
                if(_listCount <= range.capacity)
                {
                    // Example: maxSN 100, range top 199 and 30 records give capacity 100 and the
                    // span 100 to 129.
                    range.last = maxSN + _listCount - 1;
                    _Ranges.Add(range);
                    logger.Debug("Detected enough Sequence Number for inserting {0} row{1}.", _listCount, _listCount == 1L ? "" : "s");
                    return CreatSNList(_Ranges);
                }
                else
                {
                    // The whole tail from maxSN up is kept, since last still holds _maxRangeValue.
                    _Ranges.Add(range);
                    logger.Debug("Detected gap by Sequence Number with capacity {0}. Need more.", range.capacity);
                }
            }
            else
            {
                // Nothing is free above the maximum, so this span is not added; first only serves
                // as the upper border for FindGaps, and capacity 0 leaves the full count to
                // search.
                range.first = _maxRangeValue;
                range.capacity = 0;
                logger.Debug("Latest Sequence Numbers are occupied.");
            }

            long setLength = _listCount - range.capacity;
            // Only holes below the highest used number can be found, so they never overlap the
            // tail span.
            FindGaps(setLength, _minRangeValue, range.first);
            return CreatSNList(_Ranges);
        }

        private long GapsCount()
        {
            logger.Debug("Getting the count of gaps");

            string sql = String.Format("SELECT COUNT(*) from [wbdb].[dbo].[IMBM] WHERE [USPSMailerID]=@MailerID AND IMBType = {0} AND [SequenceNumber] >= {1} AND [SequenceNumber] <= {2}"
                                , _IMBType
                                , _minRangeValue
                                , _maxRangeValue);

            long fillRecordsCount = SqlExecuteScalar(sql);
            
            logger.Debug(string.Format("fillRecordsCount: {0}", fillRecordsCount));
            return _rangeLength - fillRecordsCount;
        }

        /// <summary>
        /// Deletes up to _reservedCount rows of this mailer ID, type and range, oldest
        /// DateOfMailing first, and returns how many were removed.
        /// </summary>
        private long ClearExpiredDateRecords()
        {
            logger.Debug(string.Format("Clearing oldest {0} records with expired date", _reservedCount));
            DateTime expiredIMBDate = DateTime.Now.Subtract(TimeSpan.FromDays(45));
            string deleteTopSql = String.Format(
            @";WITH CTE AS
	(
	SELECT TOP {0} *
		FROM [wbdb].[dbo].[IMBM] 
		WHERE 
	[USPSMailerID]=@MailerID AND IMBType = {1} AND [SequenceNumber] >= {2} AND [SequenceNumber] <= {3} AND [DateOfMailing] < @ExpiredDate
		ORDER BY [DateOfMailing]
	)
	DELETE FROM CTE"
                , _reservedCount
                , _IMBType
                , _minRangeValue
                , _maxRangeValue);

            // Only the date part is passed, so the cutoff is midnight 45 days back; rows with a
            // NULL DateOfMailing never match the comparison.
            return SqlExecuteNonQuery(deleteTopSql, expiredIMBDate.Date);
        }

        /// <summary>
        /// Expands each inclusive span in list order; a span whose last is below its first adds
        /// nothing.
        /// </summary>
        private IEnumerable<long> CreatSNList(IEnumerable<Range> ranges)
        {
            logger.Debug("Creating Sequence Numbers's list from ranges");
            List<long> detectedList = new List<long>();
            foreach(Range range in ranges)
            {
                for(long i = range.first; i <= range.last; i++)
                {
                    detectedList.Add(i);
                }
            }
            logger.Debug(string.Format("Detected {0} Sequence Numbers", detectedList.Count));
            return detectedList;
        }

        /// <summary>
        /// Finds a hole from borderLeft up, adds it to _Ranges and recurses past it until setLength
        /// numbers are covered or no hole is left, in which case fewer are returned.
        /// </summary>
        private void FindGaps(long setLength, long borderLeft, long borderRight)
        {
            logger.Debug(string.Format("Searching gaps for {0} records...", setLength));
            // DENSE_RANK numbers the used values 1, 2, 3 upward, so while they run on without a
            // hole each equals RN + borderLeft - 1; the first value above that follows a hole
            // running from RN + borderLeft - 1 to that value minus 1. Example: borderLeft 1 and
            // used 1, 2, 3, 7 give RN 4 for 7 and the hole 4 to 6. A hole is reported only when a
            // used number inside the borders follows it.
            string sql = String.Format(
            @"WITH cte 
						(
							[SequenceNumber], RN) AS (SELECT [SequenceNumber], DENSE_RANK() over (order by [SequenceNumber]) as RN 
								from [wbdb].[dbo].[IMBM] 
									WHERE [USPSMailerID]=@MailerID AND IMBType = {0} AND [SequenceNumber] >= {1} AND [SequenceNumber] <= {2}
						)
						SELECT top 1 [SequenceNumber] - 1, RN + {3} from cte where [SequenceNumber] > (RN + {4}) ORDER BY [SequenceNumber]"
            , _IMBType
            , borderLeft
            , borderRight
            , borderLeft - 1
            , borderLeft - 1);

            // Column 0 is the hole's end and column 1 its start; null means no hole was found.
            Range gap = SqlExecuteReaderReturnRange(sql);
            if(gap == null)
            {
                return;
            }
            // Added before trimming, because the trim below changes this same object inside the
            // list.
            _Ranges.Add(gap);
            if(gap.capacity < setLength)
            {
                setLength -= gap.capacity;
                logger.Debug(string.Format("Detected gap with capacity {0}: [{1} - {2}]. Rest {3}.", gap.capacity, gap.first, gap.last, setLength));
                // The search resumes at the used number right after the hole, and each further
                // hole needed adds a level of recursion.
                FindGaps(setLength, gap.last + 1, borderRight);
                return;
            }
            // Example: the hole 4 to 6 with 2 numbers still needed becomes 4 to 5 with capacity 2.
            gap.last = gap.first + setLength - 1;
            gap.capacity = setLength;
            logger.Debug(string.Format("Detected last gap with capacity {0}.", gap.capacity));
        }

        private long GetMaxSN()
        {
            logger.Debug("Getting Max Sequence Number");
            string sql = string.Format(
					@"SELECT Max([SequenceNumber]) as RN 
		from [wbdb].[dbo].[IMBM] 
			WHERE [USPSMailerID]=@MailerID AND IMBType = {0} AND [SequenceNumber] >= {1} AND [SequenceNumber] <= {2}"
					, _IMBType
					, _minRangeValue
					, _maxRangeValue);
            long sn = SqlExecuteScalar(sql);
            if(sn != 0)
            {
                // Can be _maxRangeValue + 1 when the top number is used, which the caller checks.
                return sn + 1;
            }

            return _minRangeValue;
        }

        private long SqlExecuteScalar(string sql)
        {
            long result;
            try
            {
                using(SqlConnection sqlConnection = new SqlConnection(_connectionString))
                {
                    using(SqlCommand command = new SqlCommand())
                    {
                        command.CommandText = sql;
                        command.Connection = sqlConnection;
                        command.Parameters.AddWithValue("@MailerID", (object)_MailerID ?? DBNull.Value);
                        command.CommandTimeout = 180;
                        sqlConnection.Open();
                        object value = command.ExecuteScalar();
                        if(value == null || value is DBNull)
                        {
                            return 0;
                        }

                        result = Convert.ToInt64(value);
                    }
                }
            }
            catch(FormatException fe)
            {
                // Failures from Convert.ToInt64 are logged with their own message before the
                // general catch; every catch rethrows with the original stack trace.
                logger.Error("Could not convert result to long." + Environment.NewLine + "Error message: " + fe.Message + Environment.NewLine, fe);
                throw;
            }
            catch(OverflowException ov)
            {
                logger.Error("Could not convert result to long." + Environment.NewLine + "Error message: " + ov.Message + Environment.NewLine, ov);
                throw;
            }
            catch(InvalidCastException ic)
            {
                logger.Error("Could not convert result to long." + Environment.NewLine + "Error message: " + ic.Message + Environment.NewLine, ic);
                throw;
            }
            catch(Exception ex)
            {
                logger.Error("Could not execute command " + sql, ex);
                throw;
            }
            return result;
        }

        /// <summary>
        /// Reads the first row only, turning it into a range with capacity last - first + 1, or
        /// returns null when the query yields no row.
        /// </summary>
        private Range SqlExecuteReaderReturnRange(string sql)
        {
            try
            {
                using(SqlConnection sqlConnection = new SqlConnection(_connectionString))
                {
                    using(SqlCommand command = new SqlCommand())
                    {
                        command.CommandText = sql;
                        command.Connection = sqlConnection;
                        command.Parameters.AddWithValue("@MailerID", (object)_MailerID ?? DBNull.Value);
                        command.CommandTimeout = 180;
                        sqlConnection.Open();
                        SqlDataReader reader = command.ExecuteReader();
                        if(reader.Read())
                        {
                            Range range = new Range() { last = reader.GetInt64(0), first = reader.GetInt64(1) };
                            range.capacity = range.last - range.first + 1;
                            return range;
                        }
                        return null;
                    }
                }
            }
            catch(Exception ex)
            {
                logger.Error("Could not execute command " + sql, ex);
                throw;
            }
        }

        private int SqlExecuteNonQuery(string sql, DateTime expiredDate)
        {
            int	recOrigCount;
            try
            {
                using(SqlConnection sqlConnection = new SqlConnection(_connectionString))
                {
                    using(SqlCommand command = new SqlCommand())
                    {
                        command.CommandText = sql;
                        command.Connection = sqlConnection;
                        command.Parameters.AddWithValue("@MailerID", (object)_MailerID ?? DBNull.Value);
                        command.Parameters.AddWithValue("@ExpiredDate", expiredDate);
                        command.CommandTimeout = 180;
                        sqlConnection.Open();
                        recOrigCount = command.ExecuteNonQuery();
                    }
                }
            }
            catch(Exception ex)
            {
                logger.Error("Could not execute command " + sql, ex);
                throw;
            }

            return recOrigCount;
        }
    }
}
