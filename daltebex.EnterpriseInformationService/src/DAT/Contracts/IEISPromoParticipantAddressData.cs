/*
 * Settable, time-stamped address row for a promo participant. It links to the participant through
 * EISPromoParticipantID and points to a country and a city by ID.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(EISPromoParticipantAddressData))]
    public interface IEISPromoParticipantAddressData :
        IDataContractTimeStampRow
    {
        int EISPromoParticipantAddressID { get; set; }
        int EISPromoParticipantID { get; set; }
        int CountryID { get; set; }
        int CityID { get; set; }
        string StateID { get; set; }
        string ZipCode { get; set; }
        /// <summary>
        /// ForeignCity holds a city name as text, next to the numeric CityID.
        /// </summary>
        string ForeignCity { get; set; }
        string AddressLine1 { get; set; }
        string AddressLine2 { get; set; }
    }
}
