/*
 * Statistic event kinds numbered explicitly 0 to 5, None at zero.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel.Composition;


    public enum StatType
   {
      None = 0,
      UserLogin = 1,
      CompanyAppRequest =2,
      CompanyAppProvisioned = 3,
      UserInvite = 4,
      UserInviteAccepted = 5,
   }
}
