/*
 * Describes a registered client connection as a data-contract row. It joins network identity,
 * system and application user names, the licensed product and key, and the owning company.
 */
using System.Net;
using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService.Communication;

namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    [CreateObject(typeof(ClientData))]
    public interface IClientData : IDataContractRow
    {
        /// <summary>
        /// ClientID is unsigned, the same as the uint ClientID of the browsable client view.
        /// </summary>
        uint ClientID { get; set; }
        int RegisteredInstance { get; set; }

        /// <summary>
        /// The client address is held as a System.Net.IPAddress rather than as text.
        /// </summary>
        IPAddress IPClient { get; set; }
        string Machine { get; set; }

        string SysUser { get; set; }
        string AppUser { get; set; }
        ProductManager.ProductIDs ProductID { get; set; }
        string RegistrationKey { get; set; }

        string CompanyCode { get; set; }
        string CompanyName { get; set; }

        int CompanyID { get; set; }
        int CompanyAddressID { get; set; }
    }

}
