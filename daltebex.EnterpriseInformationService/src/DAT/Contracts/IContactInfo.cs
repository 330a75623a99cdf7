/*
 * Adds a Clear method and a ContactInfoSufficient check to the contact data; the implementing type
 * decides what counts as sufficient.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(RegistrationContactInfo))]
    public interface IContactInfo : IContactData
    {
        void Clear();

        bool ContactInfoSufficient { get; }
    }
}
