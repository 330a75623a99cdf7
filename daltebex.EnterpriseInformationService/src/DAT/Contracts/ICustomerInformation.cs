/*
 * Read-only view of a customer: codes, name, address lines and comments, with nested read-only
 * country and city records and three contact records for the user, postmaster and purchase roles.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(RegistrationCustomerInfo))]
    public interface ICustomerInformation : IDataContractTimeStampRow
    {
        int CustomerID { get; }
        int CustomerAddressID { get; }
        string CustomerCode { get; }
        string CustomerName { get; }
        string Address1 { get; }
        string Address2 { get; }
        /// <summary>
        /// ZipCode is a string here, while the city records hold ZipCode as an int.
        /// </summary>
        string ZipCode { get; }
        string Comments { get; }

        ICountryInformation CountryInfo { get; }
        ICityInformation CityInfo { get; }

        IContactInformation UserContactInfo { get; }
        IContactInformation PostmasterContactInfo { get; }
        IContactInformation PurchaseContactInfo { get; }
    }
}
