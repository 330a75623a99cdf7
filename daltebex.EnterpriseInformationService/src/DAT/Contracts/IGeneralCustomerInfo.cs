/*
 * Writable form of the customer record. It has the same scalar fields as the read-only customer
 * view, but its country, city and contact contracts are writable, and it adds the promo
 * participant and that participant's address.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(RegistrationCustomerInfo))]
    public interface IGeneralCustomerInfo : IDataContractTimeStampRow
    {
        int CustomerID { get; set; }
        int CustomerAddressID { get; set; }
        string CustomerCode { get; set; }
        string CustomerName { get; set; }
        string Address1 { get; set; }
        string Address2 { get; set; }
        string ZipCode { get; set; }
        string Comments { get; set; }

        ICountryData CountryContract { get; set; }
        ICityData CityContract { get; set; }

        IContactInfo UserContact { get; set; }
        IContactInfo PostmasterContact { get; set; }
        IContactInfo PurchaseContact { get; set; }

        /// <summary>
        /// PromoParticipant and PromoParticipantAddress have no counterpart in the read-only
        /// customer view.
        /// </summary>
        IEISPromoParticipantData PromoParticipant { get; set; }
        IEISPromoParticipantAddressData PromoParticipantAddress { get; set; }
    }
}
