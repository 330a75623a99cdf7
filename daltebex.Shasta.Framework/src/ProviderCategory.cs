/*
 * Kinds of provider, such as logging, storage or payment; values are implicit from zero, so
 * inserting a member shifts every later value.
 */
using System.ComponentModel.Composition;
using System.Web;




namespace daltebex.Shasta.Framework
{
   public enum ProviderCategory
   {
      Logging,
      Storage,
      Configuration,
      CRM,
      Notification,
      Caching,
      Product,
      Payment,
      AdminService,
      MessageService,
      RegistrationService,
      EdmService,
      Primary,
   }
}
