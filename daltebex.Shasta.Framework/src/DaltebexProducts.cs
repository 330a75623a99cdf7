/*
 * Product codes where None is -1, so zero means Scheduler.
 */
namespace daltebex.Shasta.Framework
{
    public enum DaltebexProducts
    {
        None = -1,
        Scheduler = 0,
        PWC = 1,
        DPC = 2,
        PWDD = 3
    }
}
