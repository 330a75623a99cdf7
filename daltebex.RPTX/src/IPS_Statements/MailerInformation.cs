using System.Collections.Generic;
using System.Xml.Serialization;

namespace daltebex.RPTX.IPS_Statements
{
    /// <summary>
    /// The MailerInformationTable element of a PS 8125-C request: one row per mailer statement
    /// (columns 11a to 15b of the form) and the totals of the numeric columns.
    /// </summary>
    [XmlRoot("MailerInformationTable")]
    public class MailerInformation
    {
        [XmlElement("MailerInformationRow")]
        public List<MailerInformationRow> MailerInformationRowsList { get; set; }

        public string NoPalletsType13aTotals { get; set; }
        public string NumberOfNonPalletizedContainersType13bTotals { get; set; }
        public string NumberOfPieces14aTotals { get; set; }
        public string TotalGrossWeight14cTotals { get; set; }
    }

    public class MailerInformationRow
    {
        public string PermitHolder11a { get; set; }
        public string JobName { get; set; }
        public string ProductNameID11b { get; set; }
        public string PostageStatementSequenceNo12a { get; set; }
        public string PermitNoPaymentType12b { get; set; }
        public string NoPalletsType13a { get; set; }
        public string NumberOfNonPalletizedContainersType13b { get; set; }
        public string NumberOfPieces14a { get; set; }
        public string PieceWeight14b { get; set; }
        public string TotalGrossWeight14c { get; set; }
        public string ClassOfMail15a { get; set; }
        public string ProcessingCategory15b { get; set; }
    }
}
