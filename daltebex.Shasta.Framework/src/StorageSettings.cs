using System;
using System.Data.EntityClient;
using System.Security.Principal;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Plain holder for storage settings. Nothing is checked when a property is set.
    /// </summary>
    public class StorageSettings : IStorageSettings
    {
        public IPrincipal Pricipal { get; set; }
        public Uri Endpoint { get; set; }
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        public string ConnectionString { get; set; }
        public EntityConnection EntityConnection { get; set; }
        public string ApiHost { get; set; }
    }
}
