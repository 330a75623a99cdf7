/*
 * Product identifiers with explicit, non-consecutive values and None at 0. A cast from an int
 * yields a named member only for these exact numbers. (ProductIDs)405 is a legal value with no
 * name, and Enum.IsDefined returns false for it.
 */
namespace daltebex.Shasta.Framework
{
    public enum ProductIDs
    {
        None = 0,
        EDOCSStatementPDFEMail = 347,
        EDOCSStatementPDFTransfer = 404,
        EDOCSStatementXMLEMail = 406,
        EDOCSStatementXMLTransfer = 408,
        EDOCSUPDDocumentsPDFEmail = 421,
        EDOCSUPDDocumentsPDFTransfer = 423,
        EDOCSFINCSRDocumentsPDFTransfer = 425,
        EDOCSFINCSRRelease = 431,
        MOEDOCSStatementPDFEMail = 433,
        EDOCSAutoStatementPDFEMail = 437,
        EDOCSAutoStatementXMLEMail = 439,
        MOEDOCSAutoStatementPDFEMail = 441,
        MOEDOCSAutoStatementXMLEMail = 443,
        EDOCSMidnightXMLP1DocPush = 445,
        EDOCSReporting = 447,
        EDOCSByForNPAReport = 449,
        EDOCSFINCSRPDFEmail = 451,
        EDOCSBELLHOWELLP1DataPush = 453,
        MOEDOCSReporting = 455,
        EDOCSIMBPUSH = 463
    }

}
