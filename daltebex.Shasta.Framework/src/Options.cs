/*
 * Internal enum whose only member is SGA = 3, so the default value 0 names no member.
 */
namespace daltebex.Shasta.Framework
{
    enum Options
    {
        SGA = 3,
    }

}
