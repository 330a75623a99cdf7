/*
 * Declares only None, at zero, so every other value is unnamed.
 */
namespace daltebex.Shasta.Framework
{
    public enum XTableRecTypes
    {
        None = 0                
    }
}
