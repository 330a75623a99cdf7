/*
 * Settings passed to ICachingProvider.Initialize: a principal, an endpoint and int port, user id
 * and password, a plain connection string, an EntityConnection and an API host.
 */
using System.Data.EntityClient;
using System.Security.Principal;

namespace daltebex.Shasta.Framework
{
    public interface ICachingSettings
    {
        IPrincipal Pricipal { get; set; }
        string Endpoint { get; set; }
        int Port { get; set; }
        string UserID { get; set; }
        string Password { get; set; }
        string ConnectionString { get; set; }
        EntityConnection EntityConnection { get; set; }
        string ApiHost { get; set; }
    }
}
