/*
 * Declares two views of a city record. ICityData has setters so it can be used as a data-contract
 * row, and ICityInformation offers getters only, for code that just reads.
 */
using daltebex.EnterpriseInformationService.Communication;



namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    /// <summary>
    /// Both CreateObject attributes name CityData. The second lists int, string, string, int, which
    /// follows the order of CityID, CityName, StateID and ZipCode.
    /// </summary>
    [CreateObject(typeof(CityData))]
    [CreateObject(typeof(CityData), new System.Type[]
    {
        typeof(int), typeof(string), typeof(string), typeof(int)
    })]
    public interface ICityData : IDataContractRow
    {
        int CityID { get; set; }
        string CityName { get; set; }
        string StateID { get; set; }
        int ZipCode { get; set; }
    }

    [CreateObject(typeof(CityData))]
    [CreateObject(typeof(CityData), new System.Type[]
    {
        typeof(int), typeof(string), typeof(string), typeof(int)
    })]
    public interface ICityInformation
    {
        int CityID { get; }
        string CityName { get; }
        string StateID { get; }
        int ZipCode { get; }
    }
}
