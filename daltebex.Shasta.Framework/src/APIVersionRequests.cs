/*
 * Defines the data carried in responses to mail-owner NPA requests, plus a few plain request
 * bodies. The header, CSM and undocumented-file types each turn into a single tab-separated line
 * through ToString, and a constructor that splits the same text on tabs rebuilds them, so field
 * order must stay the same on both sides. The two CSM response types extend request types and add
 * a Validate step. Validate compares a labeling-list effective date with a scheduled date and
 * records an error, a warning or a pass. The response stream writer hands out one typed section
 * writer per record kind, and all of them share the one underlying stream.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Holds a whole NPA response in memory: one list per record kind, along with company
    /// identifiers and report date and time strings.
    /// </summary>
    public class APIMailOwnerNPAResponseV2
    {
        /// <summary>
        /// All five lists start out empty rather than null, so callers and serializers can add to
        /// them right away.
        /// </summary>
        public APIMailOwnerNPAResponseV2()
        {
            this.CptMpaData = new List<APIMailOwnerNPACptMpaDataResponse>();
            this.HdrData = new List<APIMailOwnerNPAHdrDataResponse>();
            this.SegData = new List<APIMailOwnerNPASegDataResponse>();
            this.ImbMidData = new List<APIMailOwnerNpaResponseImbMidData>();
            this.ImbStidData = new List<APIMailOwnerNpaResponseImbStidData>();
        }

        public long CompanyID { get; set; }

        public long CompanyLocID { get; set; }

        public bool IsRequestingData { get; set; }

        public List<APIMailOwnerNPACptMpaDataResponse> CptMpaData { get; set; }

        public List<APIMailOwnerNPAHdrDataResponse> HdrData { get; set; }

        public List<APIMailOwnerNPASegDataResponse> SegData { get; set; }

        public List<APIMailOwnerNpaResponseImbMidData> ImbMidData { get; set; }

        public List<APIMailOwnerNpaResponseImbStidData> ImbStidData { get; set; }

        /// <summary>
        /// This value is stored as text and is neither parsed nor checked here. The name gives the
        /// expected format, but nothing enforces it.
        /// </summary>
        public string RptDateMMDDYYYY { get; set; }

        public string RptTimeHHMMSS { get; set; }
    }

    /// <summary>
    /// Header record for the version 3 stream. It is written and read as one tab-separated line of
    /// six fields.
    /// </summary>
    public class APIMailOwnerNPAResponseV3Header
    {
        /// <summary>
        /// The parameterless constructor lets serializers and section writers build an empty header
        /// and then fill in its properties.
        /// </summary>
        public APIMailOwnerNPAResponseV3Header() {}

        /// <summary>
        /// Reads fields by position, in the same order that ToString writes them. Text with fewer
        /// than six tab-separated parts throws IndexOutOfRangeException, and a non-numeric ID
        /// throws FormatException from long.Parse.
        /// </summary>
        public APIMailOwnerNPAResponseV3Header(string serialized)
        {
            var parts = serialized.Split('\t');
            this.CompanyID = long.Parse(parts[0]);
            this.CompanyLocID = long.Parse(parts[1]);
            // bool.Parse ignores case, so it accepts the "True" and "False" that ToString writes
            // for the flag.
            this.IsRequestingData = bool.Parse(parts[2]);
            this.RptDateMMDDYYYY = parts[3];
            this.RptTimeHHMMSS = parts[4];
            // FileName is the last field, but it must still contain no tab. Any text after an
            // embedded tab would land in parts[6], which this constructor never reads.
            this.FileName = parts[5];
        }

        public long CompanyID { get; set; }

        public long CompanyLocID { get; set; }

        public string FileName { get; set; }

        public bool IsRequestingData { get; set; }

        public string RptDateMMDDYYYY { get; set; }

        public string RptTimeHHMMSS { get; set; }

        public override string ToString()
        {
            // The field order here has to match the constructor's indexes 0 to 5. Reordering
            // either side breaks the round trip.
            return $"{this.CompanyID}\t{this.CompanyLocID}\t{this.IsRequestingData}\t{this.RptDateMMDDYYYY}\t{this.RptTimeHHMMSS}\t{this.FileName}";
        }
    }

    /// <summary>
    /// A version 3 CSM response: the base request record plus a validation result that travels as
    /// an extra trailing tab field.
    /// </summary>
    public class APIMailOwnerNPAResponseV3Csm : APIMailOwnerNPARequestV3Csm
    {
        /// <summary>
        /// The setter is private, so only the serialized constructor and Validate can set this
        /// value.
        /// </summary>
        public string ValidationResult { get; private set; }

        public bool HasWarning { get; set; }

        public bool HasError { get; set; }

        /// <summary>
        /// This is the date that Validate chose to compare with the effective date.
        /// ScheduledDateLabel records which source field supplied it.
        /// </summary>
        public DateTime ScheduledDate { get; set; }

        public string ScheduledDateLabel { get; set; }

        public DateTime EffectiveDate { get; set; }

        public APIMailOwnerNPAResponseV3Csm() {}

        /// <summary>
        /// The base constructor parses the same text first. This constructor then splits it again
        /// only to pick up the validation result.
        /// </summary>
        public APIMailOwnerNPAResponseV3Csm(string serialized) : base(serialized)
        {
            var parts = serialized.Split('\t');

            // Protects previous versions of this client
            if (parts.Length > 5)
            {
                // With five or fewer fields, ValidationResult stays null.
                this.ValidationResult = parts[5];
            }
        }

        /// <summary>
        /// Fills in EffectiveDate, ScheduledDate, ScheduledDateLabel and ValidationResult, and may
        /// set HasError or HasWarning. This method only ever sets the flags to true, so a flag that
        /// is already true stays true. Each date field must be exactly eight digits in yyyyMMdd
        /// form, or ParseExact throws FormatException.
        /// </summary>
        public void Validate()
        {
            // If the effective date is null, empty or whitespace, no scheduled date is chosen, and
            // the method goes straight to the "empty" error.
            if (!string.IsNullOrWhiteSpace(this.PresortLabelingListEffectiveDate))
            {
                // InvariantCulture makes parsing the same whatever the machine's culture. The
                // result is midnight, with no time part.
                this.EffectiveDate = DateTime.ParseExact(this.PresortLabelingListEffectiveDate, "yyyyMMdd", CultureInfo.InvariantCulture);

                // The scheduled date is taken from the first non-blank field, checked in this
                // order: induction date, ship date, postage statement mailing date, then today.
                if (!string.IsNullOrWhiteSpace(this.StartingScheduledInductionDate))
                {
                    this.ScheduledDate = DateTime.ParseExact(this.StartingScheduledInductionDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                    this.ScheduledDateLabel = "CSM-1117";
                }
                else if (!string.IsNullOrWhiteSpace(this.ScheduledShipDate))
                {
                    this.ScheduledDate = DateTime.ParseExact(this.ScheduledShipDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                    this.ScheduledDateLabel = "CSM-1172";
                }
                else if (!string.IsNullOrWhiteSpace(this.PostageStatementMailingDate))
                {
                    this.ScheduledDate = DateTime.ParseExact(this.PostageStatementMailingDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                    this.ScheduledDateLabel = "CSM-1184";
                }
                else
                {
                    // DateTime.Today is also midnight, so the day differences below stay whole
                    // numbers.
                    this.ScheduledDate = DateTime.Today;
                    this.ScheduledDateLabel = "Today";
                }

                // Works through the tiers in order: a scheduled date before the effective date is
                // an error, a gap of 61 days or more is an error, 31 to 60 days is a warning, and
                // 0 to 30 days passes. For example, a gap of 45 days fails the first two tests and
                // matches the 31-day tier, so it gives a warning. A gap of exactly 30 days passes.
                if (this.ScheduledDate < this.EffectiveDate)
                {
                    this.ValidationResult = "Mailing does not comply with USPS regulations:  Labeling list has not taken effect yet.";
                    this.HasError = true;
                }
                else if ((this.ScheduledDate - this.EffectiveDate).TotalDays >= 61)
                {
                    // This branch applies only once the scheduled date is known to be on or after
                    // the effective date, so the gap here is never negative.
                    this.ValidationResult = "Mailing does not comply with USPS regulations:  Labeling list is too old.";
                    this.HasError = true;
                }
                else if ((this.ScheduledDate - this.EffectiveDate).TotalDays >= 31)
                {
                    // This is reached only for gaps of 31 to 60 days, because the 61-day test
                    // comes first. HasError stays false in this case.
                    this.ValidationResult = "Labeling list date complies with USPS regulations but using a newer version could improve delivery speed.";
                    this.HasWarning = true;
                }
                else
                {
                    this.ValidationResult = "Labeling list date complies with USPS regulations.";
                }
            }
            else
            {
                this.ValidationResult = "Presort Labeling List Effective Date is empty.";
                this.HasError = true;
            }
        }

        public override string ToString()
        {
            return base.ToString() + "\t" + this.ValidationResult;
        }
    }

    /// <summary>
    /// The version 5 CSM response repeats the version 3 validation rules on top of the version 5
    /// request type. It also has a public ValidationResult setter and an IsDupeBarcode flag.
    /// </summary>
    public class APIMailOwnerNPAResponseV5Csm : APIMailOwnerNPARequestV5Csm
    {
        /// <summary>
        /// Unlike version 3, any caller can set this, so a value assigned directly can be replaced
        /// the next time Validate runs.
        /// </summary>
        public string ValidationResult { get; set; }

        public bool HasWarning { get; set; }

        public bool HasError { get; set; }

        public DateTime ScheduledDate { get; set; }

        public string ScheduledDateLabel { get; set; }

        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// Nothing in this class sets or reads this flag, and ToString does not write it.
        /// </summary>
        public bool IsDupeBarcode { get; set; }

        public APIMailOwnerNPAResponseV5Csm() { }

        /// <summary>
        /// The validation result comes from the sixth tab field, as in version 3. Older senders
        /// that write fewer fields leave it null.
        /// </summary>
        public APIMailOwnerNPAResponseV5Csm(string serialized) : base(serialized)
        {
            var parts = serialized.Split('\t');

            // Protects previous versions of this client
            if (parts.Length > 5)
            {
                this.ValidationResult = parts[5];
            }
        }

        /// <summary>
        /// The date precedence and the 31-day and 61-day thresholds are the same as in the version
        /// 3 Validate. A change to one of them needs the same change in the other.
        /// </summary>
        public void Validate()
        {
            if (!string.IsNullOrWhiteSpace(this.PresortLabelingListEffectiveDate))
            {
                this.EffectiveDate = DateTime.ParseExact(this.PresortLabelingListEffectiveDate, "yyyyMMdd", CultureInfo.InvariantCulture);

                if (!string.IsNullOrWhiteSpace(this.StartingScheduledInductionDate))
                {
                    this.ScheduledDate = DateTime.ParseExact(this.StartingScheduledInductionDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                    this.ScheduledDateLabel = "CSM-1117";
                }
                else if (!string.IsNullOrWhiteSpace(this.ScheduledShipDate))
                {
                    this.ScheduledDate = DateTime.ParseExact(this.ScheduledShipDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                    this.ScheduledDateLabel = "CSM-1172";
                }
                else if (!string.IsNullOrWhiteSpace(this.PostageStatementMailingDate))
                {
                    this.ScheduledDate = DateTime.ParseExact(this.PostageStatementMailingDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                    this.ScheduledDateLabel = "CSM-1184";
                }
                else
                {
                    this.ScheduledDate = DateTime.Today;
                    this.ScheduledDateLabel = "Today";
                }

                if (this.ScheduledDate < this.EffectiveDate)
                {
                    this.ValidationResult = "Mailing does not comply with USPS regulations:  Labeling list has not taken effect yet.";
                    this.HasError = true;
                }
                else if ((this.ScheduledDate - this.EffectiveDate).TotalDays >= 61)
                {
                    this.ValidationResult = "Mailing does not comply with USPS regulations:  Labeling list is too old.";
                    this.HasError = true;
                }
                else if ((this.ScheduledDate - this.EffectiveDate).TotalDays >= 31)
                {
                    this.ValidationResult = "Labeling list date complies with USPS regulations but using a newer version could improve delivery speed.";
                    this.HasWarning = true;
                }
                else
                {
                    this.ValidationResult = "Labeling list date complies with USPS regulations.";
                }
            }
            else
            {
                this.ValidationResult = "Presort Labeling List Effective Date is empty.";
                this.HasError = true;
            }
        }

        /// <summary>
        /// Appends the validation result after the base record's fields. A null result becomes an
        /// empty trailing field.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + "\t" + this.ValidationResult;
        }
    }

    /// <summary>
    /// Writes a response as separate typed sections over a single stream. Each Create method
    /// returns a new section writer tied to this writer and tagged with a section value.
    /// </summary>
    public class APIMailOwnerNPAResponseV3StreamWriter : APIMailOwnerNPARequestV3StreamWriter
    {
        /// <summary>
        /// The stream passes unchanged to the base writer, which is what the section writers are
        /// handed.
        /// </summary>
        public APIMailOwnerNPAResponseV3StreamWriter(System.IO.Stream stream) : base(stream) {}

        /// <summary>
        /// Each call creates a new section writer instead of reusing one.
        /// </summary>
        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPAResponseV3Header> CreateHeaderSection()
        {
            return new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPAResponseV3Header>(this, Versioning.APIMailOwnerNPARequestV3StreamSection.HEADER);
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPAResponseV3Csm> CreateCsmSection()
        {
            return new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPAResponseV3Csm>(this, Versioning.APIMailOwnerNPARequestV3StreamSection.CSM);
        }

        /// <summary>
        /// The element type here is the version 3 HDR response, unlike the HdrData list on the
        /// version 2 response.
        /// </summary>
        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPAHdrDataV3Response> CreateHDRSection()
        {
            var section = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPAHdrDataV3Response>(this, Versioning.APIMailOwnerNPARequestV3StreamSection.HDR);
            return section;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPACptMpaDataV2Response> CreateCptMpaSection()
        {
            var section = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPACptMpaDataV2Response>(this, Versioning.APIMailOwnerNPARequestV3StreamSection.CPTMPA);
            return section;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPASegDataV3Response> CreateSegSection()
        {
            var section = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNPASegDataV3Response>(this, Versioning.APIMailOwnerNPARequestV3StreamSection.SEG);
            return section;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaResponseImbMidData> CreateImbMidSection()
        {
            // The section tag is IMB, which is also the value used by CreateImbStidSection.
            var section = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaResponseImbMidData>(this, Versioning.APIMailOwnerNPARequestV3StreamSection.IMB);
            return section;
        }

        public APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaResponseImbStidData> CreateImbStidSection()
        {
            // This returns a section typed for STID data but tagged with the same IMB section
            // value as CreateImbMidSection.
            var section = new APIMailOwnerNPARequestV3SectionStreamWriter<APIMailOwnerNpaResponseImbStidData>(this, Versioning.APIMailOwnerNPARequestV3StreamSection.IMB);
            return section;
        }
    }

    /// <summary>
    /// Request to the undocumented file API
    /// </summary>
    public class APIUndocFileUpdateRequestV7
    {
        /// <summary>
        /// CompanyID
        /// </summary>
        public long CompanyId { get; set; }
        /// <summary>
        /// LocationID
        /// </summary>
        public long CompanyLocId { get; set; }
        /// <summary>
        /// File Name
        /// </summary>
        public string MDFileName { get; set; }

        /// <summary>
        /// JobID
        /// </summary>
        public string HDRJobID { get; set; }

        /// <summary>
        /// Receipt Status
        /// </summary>
        public string ReceiptStatus { get; set; }

        /// <summary>
        /// PSID
        /// </summary>
        public string PSID { get; set; }

        /// <summary>
        /// MailingGroupID
        /// </summary>
        public string MailingGroupID { get; set; }

        /// <summary>
        /// Used by serializers, which then fill in the properties one at a time.
        /// </summary>
        public APIUndocFileUpdateRequestV7() {
        }

        /// <summary>
        /// Expects seven tab-separated fields, in the order ToString writes them. Fewer than seven
        /// parts throws IndexOutOfRangeException, and a non-numeric company or location ID throws
        /// FormatException.
        /// </summary>
        public APIUndocFileUpdateRequestV7(string serialized)
        {
            var parts = serialized?.Split('\t');

            this.CompanyId = long.Parse(parts[0]);
            this.CompanyLocId = long.Parse(parts[1]);
            // Fields 2 to 6 are kept as raw strings, with no trimming or checks. An empty field
            // becomes an empty string, not null.
            this.MDFileName = parts[2];
            this.HDRJobID = parts[3];
            this.ReceiptStatus = parts[4];
            this.PSID = parts[5];
            this.MailingGroupID = parts[6];
        }

        public override string ToString()
        {
            // A null property is written as an empty field, which the constructor reads back as an
            // empty string, not null.
            return $"{this.CompanyId}\t{this.CompanyLocId}\t{this.MDFileName}\t{this.HDRJobID}\t{this.ReceiptStatus}\t{this.PSID}\t{this.MailingGroupID}";
        }
    }

    /// <summary>
    /// APIMobileAuth Request Body Model
    /// </summary>
    public class APIMobileLogin
    {
        /// <summary>
        /// The credentials are plain string properties, and this type adds no masking or handling
        /// of its own.
        /// </summary>
        public APIMobileLogin() { }

        /// <summary>
        /// User ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// User password
        /// </summary>
        public string Password { get; set; }
    }

    /// <summary>
    /// APIMobileTrack Request Body Model
    /// </summary>
    public class APIMobileTrack
    {
        /// <summary>
        /// AppName and Platform are enum values, so the serializer used decides whether they are
        /// written as numbers or names.
        /// </summary>
        public APIMobileTrack() { }

        /// <summary>
        /// CompanyID
        /// </summary>
        public long CompanyID { get; set; }

        /// <summary>
        /// Mobile Application Name
        /// </summary>
        public MobileApps AppName { get; set; }

        /// <summary>
        /// Mobile application version
        /// </summary>
        public string AppVer { get; set; }

        /// <summary>
        /// Platform The Application was ran on
        /// </summary>
        public MobileAppPlatforms Platform { get; set; }

        /// <summary>
        /// Version Of The Platform
        /// </summary>
        public string PlatformVer { get; set; }
    }

    #region Maildat

    /// <summary>
    /// Maildat Data Contract
    /// </summary>
    public class MaildatInfoDTO
    {
        /// <summary>
        ///   EventType
        /// </summary>
        public string EventType { get; set; }

        /// <summary>
        ///  Date Timestamp
        /// </summary>
        public string EvevntTimeDate { get; set; }

        /// <summary>
        /// ZIP Code of the Insert Facility
        /// </summary>
        public string FacilityZIPPlus4 { get; set; }

        /// <summary>
        /// Mailfile Name
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// First Container ID in the Mailing
        /// </summary>
        public string FirstContainerID { get; set; }

        /// <summary>
        ///  First MailPiece Associated with the Mailing
        /// </summary>
        public string FirstMPA { get; set; }

        /// <summary>
        ///   The docimented header counter for the HIST HDR Record.
        /// </summary>
        public string HistHeaderSeqNo { get; set; }

        /// <summary>
        ///  The unique identifier for the mailing.
        /// </summary>
        public string JobID { get; set; }

        /// <summary>
        ///  Error encountered while processing mailing
        /// </summary>
        public string P1_Error_Message { get; set; }

        /// <summary>
        ///  Error encountered while processing mailing
        /// </summary>
        public string P1_Error_code { get; set; }

        /// <summary>
        /// Warning encountered while processing mailing
        /// </summary>
        public string P1_Warning_code { get; set; }

        /// <summary>
        ///  Warning encountered while processing mailing
        /// </summary>
        public string P1_Warning_message { get; set; }

        /// <summary>
        /// PSID associated with the mailing
        /// </summary>
        public string PSID { get; set; }

        /// <summary>
        ///  The Mail Owner total Promotional Fee Discount for all Copies in CAPS, in the format XXXXX.XX. This is a discount.
        /// </summary>
        public string PromolFeeDisc { get; set; }

        /// <summary>
        /// The header documented submitter CRID
        /// </summary>
        public string SubmitterCRID { get; set; }

        /// <summary>
        /// Total copies
        /// </summary>
        public int TotalCopies { get; set; }

        /// <summary>
        /// Total Pieces
        /// </summary>
        public int TotalPieces { get; set; }

        /// <summary>
        /// Total Postage
        /// </summary>
        public string TotalPostage { get; set; }
    }
    #endregion
}
