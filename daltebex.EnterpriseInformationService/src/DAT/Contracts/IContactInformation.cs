/*
 * Gives read-only access to the contact fields for code that only reads customer contacts. Unlike
 * the contact data, it has no ContactID.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(RegistrationContactInfo))]
    public interface IContactInformation : IDataContractRow
    {
        string ContactPerson { get; }
        string EmailAddress { get; }
        int Extension { get; }
        string Fax { get; }
        string Phone { get; }
    }
}
