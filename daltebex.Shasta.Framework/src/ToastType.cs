/*
 * Toast kinds with lowercase names; info is zero, the default.
 */
namespace daltebex.Shasta.Framework
{
    public enum ToastType
    {
        info,
        warning,
        success,
        error
    }
}
