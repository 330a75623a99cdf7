namespace daltebex.Shasta.Framework
{
    public enum ServiceIDs : long
    {
        /// <summary>
        /// The underlying type is long, so a cast from an int or a stored value needs an explicit
        /// conversion.
        /// </summary>
        None                                    = 0L,
        /// <summary>
        /// EDOCS Deliver Statement PDF By Email.
        /// </summary>
        EDOCSStatementPDFEMail = 1L,

        /// <summary>
        /// EDOCS Deliver Statement PDF By Transfer Protocol (FTP SFTP).
        /// </summary>
        EDOCSStatementPDFTransfer = 2L,

        /// <summary>
        /// EDOCS Deliver Statement XML By Email.
        /// </summary>
        EDOCSStatementXMLEMail = 3L,

        /// <summary>
        /// EDOCS Deliver Statement XML By Transfer Protocol (FTP SFTP).
        /// </summary>
        EDOCSStatementXMLTransfer = 4L,

        /// <summary>
        /// Numbers are explicit and not contiguous: 20 to 26 are unused, so the next free value is
        /// not simply the last plus one.
        /// </summary>
        EDOCSUPDDocumentsPDFEmail = 5L,
        EDOCSUPDDocumentsPDFTransfer = 6L,
        EDOCSFINCSRDocumentsPDFTransfer = 7L,
        EDOCSFINCSRRelease = 8L,
        MOEDOCSStatementPDFEMail = 9L,
        EDOCSAutoStatementPDFEMail = 10L,
        EDOCSAutoStatementXMLEMail = 11L,
        MOEDOCSAutoStatementPDFEMail = 12L,
        MOEDOCSAutoStatementXMLEMail = 13L,
        /// <summary>
        /// Values past 4 have no summary; what they deliver is given only by their names.
        /// </summary>
        EDOCSMidnightXMLP1DocPush = 14L,
        EDOCSReporting = 15L,
        EDOCSByForNPAReport = 16L,

        // Always send PDF through email with XML
        EDOCSFINCSRPDFEmail = 17L,

        EDOCSBELLHOWELLP1DataPush = 18L,
        MOEDOCSReporting = 19L,
        #region Usps.App.WbiApiPushProcessing

        /// <summary>
        /// This group starts at 27, after the gap.
        /// </summary>
        EDOCSIMBPUSH = 27L,
        EDOCSIMAPUNDOCUMENTEDERRORS = 28L,
        EDOCSIMAPMOVEUPDATEERRORS = 29L,
        EDOCSIMAPEINDUCTIONERRORS = 30L,
        EDOCSIMAPFULLSERVICEERRORS = 31L

        #endregion
    }
}
