/*
 * Groups a customer's three contact records (user, postmaster and purchase) as writable contact
 * objects.
 */
using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.DAT.Contracts;

namespace daltebex.EnterpriseInformationService.Registration
{
    [CreateObject(typeof(RegistrationCustomerInfo))]
    public interface ICustomerContacts
    {
        IContactInfo UserContact { get; set; }
        IContactInfo PostmasterContact { get; set; }
        IContactInfo PurchaseContact { get; set; }
    }
}
