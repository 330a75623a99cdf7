/*
 * Webinar views; Admin is declared first, but User is zero.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;

    public enum WebinarXSLTypes
    {
        [Description("Admin View")]
        Admin = 1,
        [Description("Normal View")]
        User = 0,
    }
}
