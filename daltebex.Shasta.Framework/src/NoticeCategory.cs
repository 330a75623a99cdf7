/*
 * Notice categories; All has no explicit value, so it becomes 4.
 */
namespace daltebex.Shasta.Framework
{
    public enum NoticeCategory
    {
        Undefined = -1,
        System = 0,
        Administrative = 1,
        Management = 2,
        General = 3,
        All,
    }
}
