/*
 * Tutorial categories with implicit values from DatMail at zero to MDE at 5; Description labels
 * differ from names, such as for WAS.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum VideoTutorialCategory
    {
        [Description("DAT-MAIL")]
        DatMail,
        [Description("Postal Package Partner")]
        PPP,
        [Description("eDM10X")]
        EDM10X,
        [Description("DalteBex Automation Scheduler")]
        WAS,
        [Description("Postal Web")]
        Postal,
        [Description("MailDrop Engine")]
        MDE
    }
}
