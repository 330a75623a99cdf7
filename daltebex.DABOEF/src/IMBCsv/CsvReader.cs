using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Reads IMB assignment request files (comma separated, values optionally in double quotes,
    /// no header line) into IMBSets, one set per mailer id and IMB type.
    /// Assignment layout, 13 columns: MID, IMBType (IMTL/IMCL), DateOfMailing, ClassOfMail,
    /// JobNumber, Override45DaysTolerence, ClaSysID, ContainerID, IMB24BarcodeBase,
    /// BeforeIMB10Barcode, SiblingParentIMB24Barcode, SiblingParentContainerID, IsSibling.
    /// Client layout, 15 columns: the same with IMB24Barcode and SequenceNumber after
    /// IMB24BarcodeBase. Files with CSM fields have 15 more columns: LabelDestLine1,
    /// LabelDestLine2, LabelContentLine1, LabelContentLine2, EntryOriginPoint, LabelUserLine1,
    /// LabelUserLine2, ContainerLabelCINCode, Source, OriginalJobID, ContainerDestZip,
    /// DisplayContainerID, ContainerType, TrayPreparationType, LocaleKey.
    /// A line that can't be read is left out and noted in ValidationErrors; with more than
    /// MaxValidationErrors of them the file is not processed at all (no sets are returned).
    /// </summary>
    public class CsvReader
    {
        public const int MaxValidationErrors = 10;
        private const int StandardColumns = 13;
        private const int ClientColumns = 15;
        private const int CsmColumns = 15;

        public List<ValidationError> ValidationErrors { get; } = new List<ValidationError>();

        /// <summary>Client lines that bring their own sequence number.</summary>
        public List<IMBSet> ClientAssignmentSet { get; private set; } = new List<IMBSet>();

        /// <summary>Client lines without a sequence number; they get one from the hybrid range.</summary>
        public List<IMBSet> DirectAssignmentSet { get; private set; } = new List<IMBSet>();

        /// <summary>
        /// Reads an assignment file; the sets take their sequence numbers from the hybrid range
        /// when isHybrid is set, else from the regular range.
        /// </summary>
        public List<IMBSet> GetIMBrecordsFromFile(FileInfo csvFile, bool isHybrid, bool isHaveCSM)
        {
            var records = ReadRecords(csvFile, false, isHaveCSM);
            return ValidationErrors.Count > MaxValidationErrors ? new List<IMBSet>() : GroupRecords(records, isHybrid);
        }

        /// <summary>
        /// Reads a client assignment file into ClientAssignmentSet (sequence number given) and
        /// DirectAssignmentSet (sequence number 0).
        /// </summary>
        public void GetClientIMBrecordsFromFile(FileInfo csvFile, bool isHaveCSM)
        {
            var records = ReadRecords(csvFile, true, isHaveCSM);
            if (ValidationErrors.Count > MaxValidationErrors)
                records.Clear();
            ClientAssignmentSet = GroupRecords(records.Where(r => r.SequenceNumber > 0), false);
            DirectAssignmentSet = GroupRecords(records.Where(r => r.SequenceNumber == 0), true);
        }

        private List<IMBRecord> ReadRecords(FileInfo csvFile, bool isClient, bool isHaveCSM)
        {
            var records = new List<IMBRecord>();
            int columns = (isClient ? ClientColumns : StandardColumns) + (isHaveCSM ? CsmColumns : 0);
            int lineNumber = 0;
            foreach (var line in File.ReadAllLines(csvFile.FullName))
            {
                lineNumber++;
                if (line.Trim().Length == 0)
                    continue;

                string[] parts = line.Split(',').Select(p => p.Replace("\"", "").Trim()).ToArray();
                if (parts.Length != columns)
                {
                    AddError(lineNumber, $"The line has {parts.Length} columns, {columns} required. File {(isHaveCSM ? "has" : "hasn't")} CSM fields.");
                    continue;
                }
                try
                {
                    records.Add(ReadRecord(parts, isClient, isHaveCSM));
                }
                catch (FormatException ex)
                {
                    AddError(lineNumber, ex.Message);
                }
            }
            return records;
        }

        private static IMBRecord ReadRecord(string[] parts, bool isClient, bool isHaveCSM)
        {
            int c = isClient ? 2 : 0; // the client layout has two more columns after IMB24BarcodeBase
            var now = DateTime.UtcNow;
            var record = new IMBRecord
            {
                USPSMailerID = parts[0],
                IMBType = ParseIMBType(parts[1]),
                DateOfMailing = Parse(parts[2], "DateOfMailing", s => DateTime.Parse(s, CultureInfo.InvariantCulture)),
                ClassOfMail = parts[3],
                JobNumber = parts[4],
                ClaSysID = Parse(parts[6], "ClaSysID", s => int.Parse(s, CultureInfo.InvariantCulture)),
                ContainerID = Parse(parts[7], "ContainerID", s => int.Parse(s, CultureInfo.InvariantCulture)),
                IMB24Barcode = isClient ? parts[9] : parts[8],
                SequenceNumber = isClient ? Parse(parts[10], "SequenceNumber", s => long.Parse(s, CultureInfo.InvariantCulture)) : 0,
                BeforeIMB10Barcode = parts[9 + c],
                SiblingParentIMB24Barcode = parts[10 + c],
                SiblingParentContainerID = Parse(parts[11 + c], "SiblingParentContainerID", s => int.Parse(s, CultureInfo.InvariantCulture)),
                IsSibling = Parse(parts[12 + c], "IsSibling", s => byte.Parse(s, CultureInfo.InvariantCulture)),
                DateTimeAdded = now,
                DateTimeUpdated = now
            };
            Parse(parts[5], "Override45DaysTolerence", bool.Parse);
            if (record.USPSMailerID.Length != 6 && record.USPSMailerID.Length != 9 || !record.USPSMailerID.All(char.IsDigit))
                throw new FormatException($"MID '{record.USPSMailerID}' must have 6 or 9 digits.");

            if (isHaveCSM)
            {
                int s = 13 + c;
                record.LabelDestLine1 = parts[s];
                record.LabelDestLine2 = parts[s + 1];
                record.LabelContentLine1 = parts[s + 2];
                record.LabelContentLine2 = parts[s + 3];
                record.EntryOriginPoint = parts[s + 4];
                record.LabelUserLine1 = parts[s + 5];
                record.LabelUserLine2 = parts[s + 6];
                record.ContainerLabelCINCode = parts[s + 7];
                record.Source = parts[s + 8];
                record.OriginalJobID = parts[s + 9];
                record.ContainerDestZip = parts[s + 10];
                record.DisplayContainerID = parts[s + 11];
                record.ContainerType = parts[s + 12];
                record.TrayPreparationType = parts[s + 13];
                record.LocaleKey = parts[s + 14];
            }
            return record;
        }

        private static int ParseIMBType(string value)
        {
            switch (value)
            {
                case "IMTL": return (int)IMBM.IMBTypes.IMTL;
                case "IMCL": return (int)IMBM.IMBTypes.IMCL;
            }
            throw new FormatException($"IMBType '{value}' must be IMTL or IMCL.");
        }

        private static T Parse<T>(string value, string column, Func<string, T> parse)
        {
            try
            {
                return parse(value);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                throw new FormatException($"{column} '{value}' is not a valid {typeof(T).Name}.");
            }
        }

        private static List<IMBSet> GroupRecords(IEnumerable<IMBRecord> records, bool isHybrid)
        {
            var sets = new List<IMBSet>();
            foreach (var group in records.GroupBy(r => new { r.USPSMailerID, r.IMBType }))
            {
                var set = new IMBSet(group.Key.USPSMailerID, group.Key.IMBType, isHybrid);
                set.Records.AddRange(group);
                sets.Add(set);
            }
            return sets;
        }

        private void AddError(int lineNumber, string message)
        {
            ValidationErrors.Add(new ValidationError { LineNumber = lineNumber, ErrorMessage = message });
        }
    }
}
