/*
 * Settable, time-stamped row for a promo participant, holding its name, its comments and the IDs
 * of three contact records: user, purchase and postmaster.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(EISPromoParticipantData))]
    public interface IEISPromoParticipantData : IDataContractTimeStampRow
    {
        int EISPromoParticipantID { get; set; }
        int EISPromoParticipantUserContactID { get; set; }
        int EISPromoParticipantPurchaseContactID { get; set; }
        int EISPromoParticipantPostmasterContactID { get; set; }
        string NameParticipant { get; set; }
        string Comments { get; set; }
    }

}
