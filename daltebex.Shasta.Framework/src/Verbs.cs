/*
 * Internal codes 251 to 255; each value fits in one byte.
 */
namespace daltebex.Shasta.Framework
{
    internal enum Verbs
    {
        WILL = 251,
        WONT = 252,
        DO = 253,
        DONT = 254,
        IAC = 255
    }
}
