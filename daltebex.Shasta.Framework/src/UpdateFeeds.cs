/*
 * Update feeds numbered explicitly from Undefined at zero to MDE at 8, each with a Description
 * label.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum UpdateFeeds
    {
        [Description("Undefined")]        
        Undefined =0,
        [Description("Post Master/DAT-MAIL Statements")]        
        DMPMStatements = 1,
        [Description("DAT-MAIL")]        
        DatMail = 2,
        [Description("DAT-MAIL Prep")]        
        DatMailPrep = 3,    
        [Description("Postal Package Partner")]        
        PPP = 4,
        [Description("Tag Master")]
        TagMaster = 5,
        /// <summary>
        /// This label holds a trademark sign, so it is not plain ASCII text.
        /// </summary>
        [Description("DropShipIT™")]        
        DropShipIT = 6,
        [Description("DalteBex Scheduler")]
        Scheduler = 7,
        [Description("Mail Drop")]
        MDE = 8,
        
        
    }
}
