/*
 * Moves rows one Mail.dat version up or down a chain of converters. A caller calls Up on a row to
 * make it fit the next version or Down to fit the one before; both hand straight to the
 * overridable OnUp and OnDown, which change the row in place. The converters listed here change
 * only the header: on the HDR row they write the next or previous version string into field 1101
 * and leave every other row as it is. SplitDateTimeToDatePlusTimeTMZ is a helper for subclasses
 * that must turn one combined date-time value into the separate date and time fields of an older
 * layout.
 */
using MailDatFlatFile.Model.FileModels;
using MailDatFlatFile.Model.ForeignKeys;
using daltebex.CommonX.Enumerations;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MailDatFlatFile.Model.VersionConverters
{
    /// <summary>
    /// Converts rows of one Mail.dat version: Up to the next version, Down to the one before.
    /// </summary>
    public abstract class VersionConverterBase
    {
        /// <summary>
        /// The version the rows are in before Up or Down runs; Up takes them from this version to
        /// the next.
        /// </summary>
        public abstract MailDatVersionIDTypes Version { get; }

        /// <summary>
        /// Returns nothing: the row passed in is the result, so callers keep using the same object.
        /// file tells which Mail.dat file the row came from, which is how a converter tells a
        /// header row from the others.
        /// </summary>
        public void Up(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            OnUp(row, file, depRef);
        }

        public void Down(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            OnDown(row, file, depRef);
        }

        /// <summary>
        /// The default does nothing, so a subclass that overrides only one direction passes rows
        /// through unchanged in the other.
        /// </summary>
        protected virtual void OnUp(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
        }

        protected virtual void OnDown(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
        }

        /// <summary>
        /// Splits a date-time with its offset ("yyyy-MM-ddTHH:mm:sszzz" or "yyyyMMddHHmm") into
        /// the older layout's date ("yyyyMMdd") and time ("HHmm") fields, at the clock of the
        /// listed time zone that has the value's offset (else at the value's own offset).
        /// </summary>
        protected static (string Date, string Time) SplitDateTimeToDatePlusTimeTMZ(List<TimeZoneInfo> timeZones, string value)
        {
            // value must not be null, since Trim is called on it directly.
            value = value.Trim();
            DateTimeOffset dto;
            // First any form DateTimeOffset recognises is tried, then the packed form: the text is
            // padded with zeros to twelve characters and cut to twelve, so eight digits read as
            // midnight and anything after the minutes is dropped. AssumeUniversal makes a value
            // with no offset count as offset zero. If both parses fail, the first eight characters
            // become the date and the time is empty.
            if (!DateTimeOffset.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out dto)
                && !DateTimeOffset.TryParseExact(value.PadRight(12, '0').Substring(0, 12), "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out dto))
                return (value.Length > 8 ? value.Substring(0, 8) : value, string.Empty);
            // The first zone in list order whose offset at that instant equals the value's wins,
            // so where several zones share an offset the list order decides; a null list, an empty
            // one or no match leaves zone null.
            var zone = timeZones?.FirstOrDefault(p => p.GetUtcOffset(dto) == dto.Offset);
            // The zone was picked for having the value's offset at that instant, so the conversion
            // keeps the same clock: 14:30 at -05:00 with a matching zone still gives 1430. Without
            // a zone the value is used as parsed.
            var local = zone == null ? dto : TimeZoneInfo.ConvertTime(dto, zone);
            // Invariant culture keeps the digits and calendar fixed whatever the machine's
            // culture, giving eight date digits and four time digits.
            return (local.ToString("yyyyMMdd", CultureInfo.InvariantCulture), local.ToString("HHmm", CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// A converter for a version whose field changes are not known here: rows pass unchanged,
    /// only the header's Mail.dat version (HDR-1101) is set to the version converted to.
    /// </summary>
    internal abstract class HeaderOnlyVersionConverter : VersionConverterBase
    {
        /// <summary>
        /// Version strings in the header's own form, such as "11-1"; null means there is no version
        /// in that direction, and the header is then left as it is.
        /// </summary>
        protected abstract string PreviousVersion { get; }
        protected abstract string NextVersion { get; }

        protected override void OnUp(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            // Only the header row is touched, and only its field 1101; rows of every other file
            // pass unchanged.
            if (file == MDFiles.HDR && NextVersion != null)
                row["1101"] = NextVersion;
        }

        protected override void OnDown(RowModelBase row, MDFiles file, DependentReferences depRef)
        {
            if (file == MDFiles.HDR && PreviousVersion != null)
                row["1101"] = PreviousVersion;
        }
    }

    /// <summary>
    /// The first link of the chain: PreviousVersion is null, so Down changes nothing, while Up
    /// writes "11-1".
    /// </summary>
    internal class VersionConverter_09_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_09_1; } }
        protected override string PreviousVersion { get { return null; } }
        protected override string NextVersion { get { return "11-1"; } }
    }

    internal class VersionConverter_11_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_11_1; } }
        protected override string PreviousVersion { get { return "09-1"; } }
        protected override string NextVersion { get { return "11-2"; } }
    }

    internal class VersionConverter_11_2 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_11_2; } }
        protected override string PreviousVersion { get { return "11-1"; } }
        protected override string NextVersion { get { return "12-1"; } }
    }

    internal class VersionConverter_12_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_12_1; } }
        protected override string PreviousVersion { get { return "11-2"; } }
        protected override string NextVersion { get { return "12-2"; } }
    }

    internal class VersionConverter_12_2 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_12_2; } }
        protected override string PreviousVersion { get { return "12-1"; } }
        protected override string NextVersion { get { return "13-1"; } }
    }

    internal class VersionConverter_13_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_13_1; } }
        protected override string PreviousVersion { get { return "12-2"; } }
        protected override string NextVersion { get { return "14-1"; } }
    }

    internal class VersionConverter_14_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_14_1; } }
        protected override string PreviousVersion { get { return "13-1"; } }
        protected override string NextVersion { get { return "14-2"; } }
    }

    internal class VersionConverter_14_2 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_14_2; } }
        protected override string PreviousVersion { get { return "14-1"; } }
        protected override string NextVersion { get { return "15-1"; } }
    }

    /// <summary>
    /// Up from 15-1 writes "17-1", and VersionConverter_17_1 names "15-1" as its previous version,
    /// so the two links agree.
    /// </summary>
    internal class VersionConverter_15_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_15_1; } }
        protected override string PreviousVersion { get { return "14-2"; } }
        protected override string NextVersion { get { return "17-1"; } }
    }

    internal class VersionConverter_17_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_17_1; } }
        protected override string PreviousVersion { get { return "15-1"; } }
        protected override string NextVersion { get { return "17-2"; } }
    }

    internal class VersionConverter_17_2 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_17_2; } }
        protected override string PreviousVersion { get { return "17-1"; } }
        protected override string NextVersion { get { return "18-1"; } }
    }

    /// <summary>
    /// Up writes "19-1"; VersionConverter_23_1 is the next converter listed here.
    /// </summary>
    internal class VersionConverter_18_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_18_1; } }
        protected override string PreviousVersion { get { return "17-2"; } }
        protected override string NextVersion { get { return "19-1"; } }
    }

    /// <summary>
    /// The last link here: NextVersion is null, so Up leaves the header as it is, while Down writes
    /// "22-1".
    /// </summary>
    internal class VersionConverter_23_1 : HeaderOnlyVersionConverter
    {
        public override MailDatVersionIDTypes Version { get { return MailDatVersionIDTypes.MailDat_23_1; } }
        protected override string PreviousVersion { get { return "22-1"; } }
        protected override string NextVersion { get { return null; } }
    }
}
