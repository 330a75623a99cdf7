/*
 * Webinar categories with implicit values from DatMail at zero to Postal at 10, each carrying a
 * Description label that may differ from the member name.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum WebinarCategory
    {
        [Description("DAT-MAIL")]
        DatMail,
        [Description("Drop Shipping")]
        DropShip,
        [Description("Intelligent Mail")]
        IMFS,
        [Description("eDoc and PostalOne!")]
        EDoc,
        [Description("TEM")]
        TEM,
        [Description("PMOD")]
        PMOD,
        [Description("CRIDS and MIDS")]
        CRIDSMIDS,
        [Description("Postal Package Partner")]
        PPP,
        /// <summary>
        /// SPLG is labelled Spoilage.
        /// </summary>
        [Description("Spoilage")]
        SPLG,
        [Description("Palletization")]
        Pallet,
        [Description("Postal")]
        Postal
    }
}
