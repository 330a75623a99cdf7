/*
 * Holds four shared, read-only message strings for the login stages: succeeded, waiting, failed
 * once and failed twice.
 */
namespace daltebex.DABOEF.MDSM
{
   public class MDRLoginInformation
   {
      #region Fields

      public static readonly string SucceededLoginMessage = "Authentication succeeded";
      public static readonly string WaitingLoginMessage = "Waiting for authentication";
      public static readonly string OnceFailedLoginMessage = "Login failed once";
      public static readonly string TwiceFailedLoginMessage = "Login failed twice";

      #endregion Fields
   }
}
