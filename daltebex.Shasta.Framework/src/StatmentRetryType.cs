/*
 * Retry targets; zero is MSP, labelled Mail Service Provider, and 1 is Mail Owner.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    public enum StatmentRetryType
    {
        [Description("Mail Service Provider")]        
        MSP = 0,
        [Description("Mail Owner")]        
        MailOwner=1,
    }
}
