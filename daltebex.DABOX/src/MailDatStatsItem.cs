/*
 * Carries one Mail.dat file's figures and descriptive strings into MailDatStatsHelper.UpdateMDS,
 * which reads every property.
 */
namespace daltebex.DABOX
{
    public class MailDatStatsItem
    {
        public long PieceCount { get; set; }
        public ClassDefPrep MailClass { get; set; }
        /// <summary>
        /// UpdateMDS tells apart only "LT" and "FL", ignoring case and padding, and this value must
        /// not be null.
        /// </summary>
        public string ProcessingCategory { get; set; }
        public bool IsPalletized { get; set; }
        public bool IsDropShipped { get; set; }
        public bool IsFullService { get; set; }
        public string MailDatSoftwareVendor { get; set; }
        public string OriginalSoftwareVendor { get; set; }
        public string MailDatSoftwareVersion { get; set; }
        public string OriginalSoftwareVersion { get; set; }
        public string OriginalSoftwareProduct { get; set; }
        public string PresentationCategory { get; set; }

    }
}
