// Stand-in for the three Azure Storage Client 1.x types that 005's StorageContext (StorageProviderBase.cs)
// needs (the 1.x library is not served; the Azure provider itself stays out of the build). The table
// context is a WCF Data Services context on the table endpoint; the query wrapper runs the query and
// follows continuation links until every page is read. Credentials are kept but not signed into requests.
using System;
using System.Collections.Generic;
using System.Data.Services.Client;

namespace Microsoft.WindowsAzure
{
    public abstract class StorageCredentials
    {
    }
}

namespace Microsoft.WindowsAzure.StorageClient
{
    public class TableServiceContext : DataServiceContext
    {
        public TableServiceContext(string baseAddress, StorageCredentials credentials)
            : base(new Uri(baseAddress))
        {
            StorageCredentials = credentials;
        }

        public StorageCredentials StorageCredentials { get; private set; }
    }

    public class CloudTableQuery<TElement>
    {
        private readonly DataServiceQuery<TElement> _query;

        public CloudTableQuery(DataServiceQuery<TElement> query)
        {
            _query = query;
        }

        public IEnumerable<TElement> Execute()
        {
            var response = (QueryOperationResponse<TElement>)_query.Execute();
            var context = (DataServiceContext)typeof(DataServiceQuery).GetProperty("Context", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)?.GetValue(_query, null);
            while (true)
            {
                foreach (var item in response)
                    yield return item;
                var next = response.GetContinuation();
                if (next == null || context == null)
                    yield break;
                response = context.Execute(next);
            }
        }
    }
}
