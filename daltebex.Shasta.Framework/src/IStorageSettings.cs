/*
 * Carries what a storage provider is configured with through Initialize: principal, endpoint,
 * access and secret keys, connection string, entity connection and API host.
 */
using System;
using System.Data.EntityClient;
using System.Security.Principal;

namespace daltebex.Shasta.Framework
{
    public interface IStorageSettings
    {
        IPrincipal Pricipal { get; set; }
        Uri Endpoint { get; set; }
        string AccessKey { get; set; }
        string SecretKey { get; set; }
        string ConnectionString { get; set; }
        EntityConnection EntityConnection { get; set; }
        string ApiHost { get; set; }
    }
}
