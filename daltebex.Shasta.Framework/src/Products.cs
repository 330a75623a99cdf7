/*
 * Enumerates products as integer codes counting up from 0, each explicitly valued member paired
 * with a display label through the System.ComponentModel Description attribute.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum Products
    {
        /// <summary>
        /// Undefined is 0, so an unset value reads as Undefined.
        /// </summary>
        [Description("Undefined")]
        Undefined = 0,

        [Description("DAT-MAIL")]
        DatMail = 1,

        [Description("DAT-MAIL Prep")]
        DatMailPrep = 2,

        [Description("Post Master")]
        PostMaster = 3,

        /// <summary>
        /// Several members use short names while their Description attribute carries longer text,
        /// so the member name and its label differ.
        /// </summary>
        [Description("Postal Package Partner")]
        PPP = 4,

        [Description("TagMaster")]
        TagMaster = 5,

        [Description("DropShipIT")]
        DropShipIT = 6,

        [Description("DalteBex Automation Scheduler")]
        Scheduler = 7,

        [Description("eDocs Manager")]
        eDocsManager = 8,

        [Description("PostalWeb Desktop Dashboard")]
        PWDD = 9,

        [Description("Postal Business Companion")]
        PBC = 10,

        [Description("Complete Postal Library")]
        CPL = 11,

        [Description("Meter and Stamp Manager")]
        MSM = 12,

        /// <summary>
        /// The short name covers Automation Manager, Finalizer and Mailer.
        /// </summary>
        [Description("Advanced Workflow Automation Manager")]
        AWAMFM = 13, // Automation Manager/Finalizer/Mailer

        [Description("PostalWeb Connector")]
        PWC = 14,

        [Description("DAT-PreCheck")]
        DPC = 15,

        [Description("True Address")]
        TA = 16,

        [Description("Enterprise Shipper")]
        ES = 17,

        [Description("OnePassPrep")]
        OPP = 18,
        /// <summary>
        /// Shasta has no explicit value, so it takes 19, one past OPP at 18, and unlike the members
        /// above it has no Description attribute.
        /// </summary>
        Shasta,
    }
}
