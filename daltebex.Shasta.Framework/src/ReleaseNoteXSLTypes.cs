/*
 * Release-note view kinds; default zero is User, labelled Normal View.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;

    public enum ReleaseNoteXSLTypes
    {
        [Description("Normal View")]
        User = 0,
        [Description("Admin View")]
        Admin = 1,
    }
}
