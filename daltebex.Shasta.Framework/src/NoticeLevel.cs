/*
 * Notice severities; the default is Critical (0), and Undefined is -1.
 */
namespace daltebex.Shasta.Framework
{
    public enum NoticeLevel
    {
        Undefined = -1,
        Critical = 0,
        Warning = 1,
        Information = 2
    }

}
