/*
 * Message outcomes; the default is Committed (0), so Undefined (-1) must be set explicitly.
 */
namespace daltebex.Shasta.Framework
{
    public enum MessageResult
    {
        Undefined = -1,
        Committed = 0,
        BackOfQueue = 1,
        DeadLetter = 2
    }
}
