// Stand-in for the Amazon SimpleDB client (AWSSDK.SimpleDB is not served, and SimpleDB has no local server here).
// Domains live as XML files in a local folder (SimpleDBStore.Root: the SIMPLEDB_STANDIN_PATH environment
// variable, else a folder under the temp path); items hold named attributes with one or more values, as in
// SimpleDB. The ScrappyDB.Linq stand-in reads the same store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Amazon.Runtime;
using Amazon.SimpleDB.Model;
using Amazon.SimpleDB.Util;

namespace Amazon.SimpleDB
{
    public class AmazonSimpleDBConfig
    {
        public RegionEndpoint RegionEndpoint { get; set; }
        public string ServiceURL { get; set; }
    }

    public class AmazonSimpleDBException : Exception
    {
        public AmazonSimpleDBException(string message, HttpStatusCode statusCode) : base(message)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }

    public class AmazonSimpleDBClient : IDisposable
    {
        /// <summary>
        /// Credentials and config are ignored here, and no request leaves the process. The SDK
        /// client, by contrast, uses them to sign each call and send it to the SimpleDB endpoint of
        /// the region.
        /// </summary>
        public AmazonSimpleDBClient(AWSCredentials credentials, AmazonSimpleDBConfig config)
        {
        }

        public CreateDomainResponse CreateDomain(CreateDomainRequest request)
        {
            // Creating a domain that exists is accepted, as SimpleDB does.
            SimpleDBStore.Update(request.DomainName, items => { });
            return new CreateDomainResponse();
        }

        public PutAttributesResponse PutAttributes(PutAttributesRequest request)
        {
            if (!SimpleDBStore.DomainExists(request.DomainName))
                throw new AmazonSimpleDBException("The specified domain does not exist.", HttpStatusCode.BadRequest);
            SimpleDBStore.Update(request.DomainName, items =>
            {
                Dictionary<string, List<string>> item;
                if (!items.TryGetValue(request.ItemName, out item))
                    items[request.ItemName] = item = new Dictionary<string, List<string>>();
                foreach (var attribute in request.Attributes.Where(a => a.Replace))
                    item.Remove(attribute.Name);
                foreach (var attribute in request.Attributes)
                {
                    List<string> values;
                    if (!item.TryGetValue(attribute.Name, out values))
                        item[attribute.Name] = values = new List<string>();
                    // Value length is not checked here, while SimpleDB rejects an attribute value
                    // longer than 1,024 bytes.
                    if (!values.Contains(attribute.Value))
                        values.Add(attribute.Value);
                }
            });
            return new PutAttributesResponse();
        }

        public DeleteAttributesResponse DeleteAttributes(DeleteAttributesRequest request)
        {
            if (!SimpleDBStore.DomainExists(request.DomainName))
                throw new AmazonSimpleDBException("The specified domain does not exist.", HttpStatusCode.BadRequest);
            SimpleDBStore.Update(request.DomainName, items => items.Remove(request.ItemName));
            return new DeleteAttributesResponse();
        }

        public void Dispose()
        {
        }
    }
}

namespace Amazon.SimpleDB.Model
{
    public class CreateDomainRequest
    {
        public string DomainName { get; set; }
    }

    public class CreateDomainResponse
    {
    }

    public class ReplaceableAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public bool Replace { get; set; }
    }

    public class PutAttributesRequest
    {
        public PutAttributesRequest()
        {
            Attributes = new List<ReplaceableAttribute>();
        }

        public string DomainName { get; set; }
        public string ItemName { get; set; }
        public List<ReplaceableAttribute> Attributes { get; set; }
    }

    public class PutAttributesResponse
    {
    }

    public class DeleteAttributesRequest
    {
        public string DomainName { get; set; }
        public string ItemName { get; set; }
    }

    public class DeleteAttributesResponse
    {
    }
}

namespace Amazon.SimpleDB.Util
{
    /// <summary>
    /// The local domain files: item name → attribute name → values.
    /// </summary>
    public static class SimpleDBStore
    {
        private static readonly object Gate = new object();

        public static string Root
        {
            get
            {
                var root = Environment.GetEnvironmentVariable("SIMPLEDB_STANDIN_PATH");
                return string.IsNullOrWhiteSpace(root) ? Path.Combine(Path.GetTempPath(), "simpledb-standin") : root;
            }
        }

        public static bool DomainExists(string domainName)
        {
            return File.Exists(DomainFile(domainName));
        }

        public static Dictionary<string, Dictionary<string, List<string>>> Read(string domainName)
        {
            lock (Gate)
            {
                var items = new Dictionary<string, Dictionary<string, List<string>>>();
                var file = DomainFile(domainName);
                if (!File.Exists(file))
                    return items;
                foreach (var item in XDocument.Load(file).Root.Elements("Item"))
                {
                    items[(string)item.Attribute("Name")] = item.Elements("Attribute")
                        .GroupBy(a => (string)a.Attribute("Name"))
                        .ToDictionary(g => g.Key, g => g.Select(a => a.Value).ToList());
                }
                return items;
            }
        }

        public static void Update(string domainName, Action<Dictionary<string, Dictionary<string, List<string>>>> change)
        {
            lock (Gate)
            {
                var items = Read(domainName);
                change(items);
                Directory.CreateDirectory(Root);
                new XDocument(new XElement("Domain", new XAttribute("Name", domainName),
                    items.Select(i => new XElement("Item", new XAttribute("Name", i.Key),
                        i.Value.SelectMany(a => a.Value.Select(v => new XElement("Attribute", new XAttribute("Name", a.Key), v)))))))
                    .Save(DomainFile(domainName));
            }
        }

        private static string DomainFile(string domainName)
        {
            return Path.Combine(Root, domainName + ".xml");
        }
    }
}
