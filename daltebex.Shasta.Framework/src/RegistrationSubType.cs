/*
 * Registration subtypes numbered explicitly from -1 to 4; Undefined is -1, so a default zero value
 * means Company rather than unset.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;




    public enum RegistrationSubType
   {
      [Description("Undefined")]
	   Undefined = -1,
      [Description("Company")]
	   Company = 0,
      [Description("Mail Owner")]
       MailOwner = 1,

      [Description("Enterprise Shipper")]
      EntShipper = 2,
      [Description("Company User")]
      CompanyUser = 3,
      [Description("Shipper User")]
      ShipperUser = 4
   }
}
