/*
 * User roles numbered 0 to 3; Admin is zero, the default.
 */
namespace daltebex.Shasta.Framework
{
    public enum UserRoles
    {
        Admin = 0,
        Director = 1,
        Participant = 2,
        ServiceAccess =3
    }
}
