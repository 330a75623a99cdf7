/*
 * Login states; the default value is LoggedOut (0), and LoggedIn is 3.
 */
namespace daltebex.Shasta.Framework
{
    public enum P1LoginStatus
    {
        LoggedOut = 0,
        New = 1,
        Pending = 2,
        LoggedIn = 3,
    }
}
