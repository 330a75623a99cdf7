/*
 * Declares a country record in two forms: ICountryData, settable as a data-contract row, and
 * ICountryInformation, read-only. Both pair with CountryData, and the second attribute lists int
 * and three strings, matching the ID, name, three-letter code and two-letter code.
 */
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(CountryData))]
    [CreateObject(typeof(CountryData), new System.Type[]
    {
        typeof(int), typeof(string), typeof(string), typeof(string)
    })]
    public interface ICountryData : IDataContractRow
    {
        int CountryID { get; set; }
        string CountryName { get; set; }
        string ThreeLetterCode { get; set; }
        string TwoLetterCode { get; set; }
        // ForeignCountry has no setter even on the writable form, so it cannot be set through this
        // interface; its value comes from the implementing type.
        bool ForeignCountry { get; }
    }

    [CreateObject(typeof(CountryData))]
    [CreateObject(typeof(CountryData), new System.Type[]
    {
        typeof(int), typeof(string), typeof(string), typeof(string)
    })]
    public interface ICountryInformation
    {
        int CountryID { get; }
        string CountryName { get; }
        string ThreeLetterCode { get; }
        string TwoLetterCode { get; }
        bool ForeignCountry { get; }
    }
}
