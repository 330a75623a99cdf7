using System.Collections.Generic;

namespace daltebex.DABOEF.LLUtility
{
    /// <summary>
    /// The choices a labeling-list request can name: mail types, classes, sortations and
    /// subtypes of the content identification numbers (CINs) in LLCin.
    /// </summary>
    public class MailInit
    {
        public List<string> LLMailTypeList { get; } = new List<string>();
        public List<MailClassInit> LLMailClassList { get; } = new List<MailClassInit>();
        public List<string> LLMailSortationList { get; } = new List<string>();
        public List<string> LLMailSubTypeList { get; } = new List<string>();
    }

    /// <summary>A mail class and its number.</summary>
    public class MailClassInit
    {
        public string Class { get; set; }
        public string ClassNumber { get; set; }
    }

    /// <summary>
    /// A CIN with the labeling-list destination found for it: LLCSZRecordType is the labeling
    /// list the CIN names, AdjLLCSZRecordType the one the destination was taken from; City,
    /// StateID, ZipCode, ZipKey, ZipTag and Condition are empty when no destination was found.
    /// </summary>
    public class CinInfo
    {
        public string CINID { get; set; }
        public string CIN { get; set; }
        public string Class { get; set; }
        public string Type { get; set; }
        public string Sortation { get; set; }
        public string SubType { get; set; }
        public string PalletCode { get; set; }
        public string LLCSZRecordType { get; set; }
        public string AdjLLCSZRecordType { get; set; }
        public string Digits { get; set; }
        public string Contents { get; set; }
        public string PCode { get; set; }
        public string AppendZip { get; set; }
        public string IsMxd { get; set; }
        public string IsZebra { get; set; }
        public string FootNote { get; set; }
        public string VendorCode { get; set; }
        public string DMM { get; set; }
        public string Source { get; set; }
        public string DateSource { get; set; }
        public string VersionNo { get; set; }
        public string City { get; set; }
        public string StateID { get; set; }
        public string ZipCode { get; set; }
        public string ZipKey { get; set; }
        public string ZipTag { get; set; }
        public string Condition { get; set; }
    }

    /// <summary>A carrier-route (CRRT) code of the MailCRRT table.</summary>
    public class MailCRRT
    {
        public string MailCRRTID { get; set; }
        public string Order { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
