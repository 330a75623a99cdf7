// Stand-in host for the DIME SOAP service: runs both stand-in service versions on 127.0.0.1 with
// BasicHttpBinding, DIME 2.2.4 at <base>dime224/dime.svc and DimeX at <base>dimex/dime.svc, on one
// DimeBook. Callers point their test URL (a setting) at these addresses.
using System;
using System.ServiceModel;

namespace DimeService
{
    public sealed class DimeServiceHost : IDisposable
    {
        private readonly ServiceHost _host224;
        private readonly ServiceHost _hostX;

        public DimeBook Book { get; } = new DimeBook();
        public string Dime224Url { get; }
        public string DimeXUrl { get; }

        /// <summary>baseUrl e.g. http://127.0.0.1:8095/ .</summary>
        public DimeServiceHost(string baseUrl)
        {
            Dime224Url = baseUrl + "dime224/dime.svc";
            DimeXUrl = baseUrl + "dimex/dime.svc";

            _host224 = new ServiceHost(new Dime224Service(Book), new Uri(Dime224Url));
            _host224.AddServiceEndpoint(typeof(daltebex.DIME224X.DIME.IDime), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            _host224.Open();

            _hostX = new ServiceHost(new DimeXService(Book), new Uri(DimeXUrl));
            _hostX.AddServiceEndpoint(typeof(rallavia.veltavex.com.dime.IDime), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            _hostX.Open();
        }

        /// <summary>DimeService.exe [baseUrl] [user password]: runs the stand-in until Enter is pressed (with no terminal on standard input, until stopped).</summary>
        public static void Main(string[] args)
        {
            using (DimeServiceHost host = new DimeServiceHost(args.Length > 0 ? args[0] : "http://127.0.0.1:8095/"))
            {
                host.Book.AddUser(args.Length > 2 ? args[1] : "dimeuser", args.Length > 2 ? args[2] : "dimepass");
                Console.WriteLine("DIME stand-in: " + host.Dime224Url + " and " + host.DimeXUrl + " (Enter stops it)");
                if (Console.ReadLine() == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            _hostX.Close();
            _host224.Close();
        }
    }
}
