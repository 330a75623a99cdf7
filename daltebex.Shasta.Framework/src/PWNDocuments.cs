/*
 * Flags enum of document kinds, each a distinct power of two from 1 to 256, so a set of documents
 * fits in one value. For example, FINLGL | FIN3607 is 6, and HasFlag(FIN3607) on it is true. Each
 * member also carries a display Description and a ServicesAttribute whose Services string lists
 * comma-separated numbers.
 */
using System;
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// To represent the documents system
    /// </summary>
    [Flags]
    public enum PWNDocuments
    {
        /// <summary>
        /// All services have no documents
        /// </summary>
        [ServicesAttribute(Services = "0")]
        [Description("No Documents")]
        None = 0,

        /// <summary>
        /// Members can share a Services list: FINXML and USPSCSV both carry "3,4", and the three
        /// UPD members all carry "5,6".
        /// </summary>
        [ServicesAttribute(Services = "3,4")]
        [Description("XML Data Document")]
        FINXML = 1,

        [ServicesAttribute(Services = "1,2")]
        [Description("Finalized Statement (\"Legal\" format)")]
        FINLGL = 2,

        [Description("3607 Receipt")]
        [ServicesAttribute(Services = "21,23")]
        FIN3607 = 4,

        [Description("Finalized Statement (\"P1 Dashboard\" format)")]
        [ServicesAttribute(Services = "22,24")]
        FINBCG = 8,

        [ServicesAttribute(Services = "25")]
        [Description("Qualification Report")]
        QAL = 16,

        [ServicesAttribute(Services = "5,6")]
        [Description("UPD Statement")]
        UPDSTMT = 32,

        [ServicesAttribute(Services = "5,6")]
        [Description("UPD Confirmation Statement")]
        UPDCONF = 64,

        [ServicesAttribute(Services = "5,6")]
        [Description("UPD Registration Statement")]
        UPDREG = 128,

        [Description("CSV Data Document")]
        [ServicesAttribute(Services = "3,4")]
        USPSCSV = 256
    }
}
