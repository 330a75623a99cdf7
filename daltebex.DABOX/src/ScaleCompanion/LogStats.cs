/*
 * Groups scale log entries by calendar day and sums their weights per day and overall. LogStats
 * keeps one DailyStats per date, and each DailyStats holds that day's entries. Each LogEntry turns
 * its raw data into a weight only for weight operations. Totals are recomputed on every read
 * rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Text;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.ScaleCompanion
{
    public class LogStats
    {
        private Dictionary<DateTime, DailyStats> dailyStats;

        /// <summary>
        /// Recomputed on each read by adding every day's total.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal grandTotal = 0;
                foreach(var ds in dailyStats)
                    grandTotal += ds.Value.Total;

                return grandTotal;
            }
        }

        public string TotalFormatted
        {
            get
            {
                // Passes Unit.Weights.US as both unit arguments to UnitConverter.Format.
                return UnitConverter.Format(Total, Unit.Weights.US, Unit.Weights.US);
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made by callers show up in later
        /// totals.
        /// </summary>
        public Dictionary<DateTime, DailyStats> DailyStatsList
        {
            get
            {
                return this.dailyStats;
            }
        }

        public LogStats()
        {
            dailyStats = new Dictionary<DateTime, DailyStats>();
        }

        /// <summary>
        /// Keys use only the date part, so entries at 08:00 and 17:30 on the same day land in one
        /// DailyStats; the first entry of a day creates it.
        /// </summary>
        public void AddLogEntry(LogEntry entry)
        {
            if(!dailyStats.ContainsKey(entry.DateTime.Date))
                dailyStats.Add(entry.DateTime.Date, new DailyStats(entry.DateTime.Date));

            dailyStats[entry.DateTime.Date].AddLogEntry(entry);
        }
    }

    public class DailyStats 
    {
        private DateTime date;

        public DateTime Date 
        {
          get
          {
            return date;
          }
        }

        /// <summary>
        /// Non-weight entries add 0 through LogEntry.Weight, so only WEIGHT and WEIGHTWARNING rows
        /// count toward the sum.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal total = 0;
                for (int i = 0; i < logEntries.Count; i++)
                {   
                    total += logEntries[i].Weight;
                }
                return total;
            }
        }

        public string TotalFormatted
        {
            get
            {
                return UnitConverter.Format(Total, Unit.Weights.US, Unit.Weights.US);
            }
        }

        /// <summary>
        /// The live list, not a copy.
        /// </summary>
        public List<LogEntry> LogEntryList
        {
            get
            {
                return logEntries;
            }
        }


        private List<LogEntry> logEntries = new List<LogEntry>();

        public DailyStats(DateTime date)
        {
            this.date = date;
            logEntries = new List<LogEntry>();
        }

        public void AddLogEntry(LogEntry logEntry)
        {
            logEntries.Add(logEntry);
        }
    }

    public class LogEntry
    {
        private string data;
        private DateTime dateTime;
        private string operation;

        public string Data
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// Case-insensitive: weight, Weight and WEIGHT all count, as does any letter case of
        /// WeightWarning.
        /// </summary>
        public bool IsWeight
        {
            get
            {
                return operation.ToUpper() == "WEIGHT" ||
                    operation.ToUpper() == "WEIGHTWARNING";
            }
        }

        /// <summary>
        /// Covers weight readings with a warning as well as failures, so a failure entry has a
        /// warning but weighs nothing.
        /// </summary>
        public bool HasWarning
        {
            get
            {
                return (this.operation.ToUpper() == "WEIGHTWARNING") ||
                    (this.operation.ToUpper() == "FAILURE");
            }
        }

        /// <summary>
        /// Converts the raw text through UnitConverter.Convert with the US weight unit; any other
        /// operation yields 0.
        /// </summary>
        public decimal Weight
        {
            get
            {   
              if(IsWeight)
                return UnitConverter.Convert(data, Unit.Weights.US);

              return 0;
            }
        }

        public string WeightFormatted
        {
            get
            {
                return UnitConverter.Format(data, Unit.Weights.US);
            }
        }

        public string DataFormatted
        {
            get
            {
                // Wraps the raw data, otherwise unchanged, in bold tags.
                return "<b>" + data + "</b>";
            }
        }

        public DateTime DateTime
        {
            get
            {
                return dateTime;
            }
        }

        public string Operation
        {
            get
            {
                return operation;
            }
        }

        /// <summary>
        /// Stores the three values as given; nothing is parsed until Weight or one of the flags is
        /// read.
        /// </summary>
        public LogEntry(DateTime dateTime, string data, string operation)
        {
            this.dateTime = dateTime;
            this.data = data;
            this.operation = operation;
        }
    }
}
