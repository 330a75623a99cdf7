/*
 * Registration kinds where Undefined is -1, so a default zero value is Standard; Description holds
 * a readable label.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;

    public enum RegistrationType
   {
      [Description("Undefined")]
      Undefined = -1,
      [Description("Standard Site Registation")]
      Standard = 0,
      [Description("SaaS Application Registration")]
      SaaSApplication = 1,
	
   }
}
