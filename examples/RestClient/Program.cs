using System;
using System.Collections.Generic;
using daltebex.Helpers.ServiceHelpers;

namespace RestClient
{
    /// <summary>
    /// Calls a JSON web API through 010's RESTFulHelper and prints the reply:
    ///   RestClient get HOST PATH...            e.g. RestClient get http://127.0.0.1:8080 api status
    ///   RestClient post HOST JSON PATH...
    ///   RestClient put HOST JSON PATH...
    ///   RestClient delete HOST PATH...
    /// Headers come from the environment variable REST_HEADERS ("Name: value; Name: value").
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: RestClient get|delete HOST PATH... | post|put HOST JSON PATH...");
                return 2;
            }
            var headers = new Dictionary<string, string>();
            foreach (string header in (Environment.GetEnvironmentVariable("REST_HEADERS") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = header.IndexOf(':');
                if (colon > 0) headers[header.Substring(0, colon).Trim()] = header.Substring(colon + 1).Trim();
            }
            bool withBody = args[0] == "post" || args[0] == "put";
            if (withBody && args.Length < 3)
            {
                Console.Error.WriteLine("usage: RestClient post|put HOST JSON PATH...");
                return 2;
            }
            string[] path = new string[args.Length - (withBody ? 3 : 2)];
            Array.Copy(args, withBody ? 3 : 2, path, 0, path.Length);
            Uri uri = RESTFulHelper.GetServiceURI(args[1], path);
            try
            {
                switch (args[0])
                {
                    case "get": Console.WriteLine(RESTFulHelper.SendGetRequest(uri, headers)); return 0;
                    case "delete": Console.WriteLine(RESTFulHelper.SendDeleteRequest(uri, headers)); return 0;
                    case "post": Console.WriteLine(RESTFulHelper.SendPostRequest(uri, args[2], headers)); return 0;
                    case "put": Console.WriteLine(RESTFulHelper.SendPutRequest(uri, args[2], headers)); return 0;
                }
                Console.Error.WriteLine("unknown verb: " + args[0]);
                return 2;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Error: " + ex.Message);
                return 1;
            }
        }
    }
}
