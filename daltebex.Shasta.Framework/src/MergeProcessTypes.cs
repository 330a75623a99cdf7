/*
 * Merge choices: None by default, and MergeAll as 1.
 */
namespace daltebex.Shasta.Framework
{
    public enum MergeProcessTypes
    {
        None = 0,
        MergeAll = 1,
    }

}
