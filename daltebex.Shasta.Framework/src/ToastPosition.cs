/*
 * Toast positions, lowercase names with underscores; center is zero, the default value.
 */
namespace daltebex.Shasta.Framework
{
    public enum ToastPosition
    {
        center,
        toast_top_left,
        toast_top_right,
        toast_bottom_right,
        toast_bottom_left,
        toast_top_center,
        toast_middle_center,
    }
}
