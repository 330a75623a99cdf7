/*
 * User search keys with implicit values, UserName at zero.
 */
namespace daltebex.Shasta.Framework
{
    public enum UserSearchBy
    {
        UserName,
        Email,
        NameFirst,
        NameLast,
        NameFullFirstLast
    }
}
