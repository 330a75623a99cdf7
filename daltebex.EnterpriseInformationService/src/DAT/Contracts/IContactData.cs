/*
 * Describes one contact person as a time-stamped data-contract row with a settable name, email,
 * phone, fax and extension.
 */
using daltebex.EnterpriseInformationService.Communication;



namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(RegistrationContactInfo))]
    public interface IContactData : IDataContractTimeStampRow
    {
        int ContactID { get; set; }
        /// <summary>
        /// Extension is an int, so it holds digits only and drops any leading zeros.
        /// </summary>
        int Extension { get; set; }
        string ContactPerson { get; set; }
        string EmailAddress { get; set; }
        string Fax { get; set; }
        string Phone { get; set; }
    }
}
