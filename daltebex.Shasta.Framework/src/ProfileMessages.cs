/*
 * Profile message kinds; NewLogin is the only member and also the default.
 */
namespace daltebex.Shasta.Framework
{
    public enum ProfileMessages
    {
        NewLogin = 0,
    }

}
