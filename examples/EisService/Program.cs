using System;
using System.ServiceModel;
using System.Threading;
using daltebex.EnterpriseInformationService;
using daltebex.EnterpriseInformationService.Communication.Config;
using daltebex.EnterpriseInformationService.NOB;
using daltebex.EnterpriseInformationService.ServerManager;
using daltebex.EnterpriseInformationService.TaskManager;

namespace EisService
{
    /// <summary>
    /// Calls 021's EIS framework:
    ///   EisService config                 prints the default server configuration
    ///   EisService schedule SECONDS       schedules a task that many seconds ahead and waits for it to run
    ///   EisService connection URI         hosts IConnectionService at URI (http://127.0.0.1:PORT/...) and asks it
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "config":
                    wbiEISConfiguration config = wbiEISConfiguration.DefaultInstance();
                    Console.WriteLine("Server URI: " + config.ServerURI);
                    Console.WriteLine("UDP port:   " + config.UDPServicePort);
                    Console.WriteLine("Database:   " + config.DatabaseServer);
                    return 0;
                case "schedule":
                    if (args.Length < 2) break;
                    DateTime due = DateTime.Now.AddSeconds(int.Parse(args[1]));
                    Console.WriteLine("Due:  " + due.ToString("HH:mm:ss.fff"));
                    Console.WriteLine("Ran:  " + RunScheduled(due, TimeSpan.FromMinutes(1)).ToString("HH:mm:ss.fff"));
                    return 0;
                case "connection":
                    if (args.Length < 2) break;
                    Console.WriteLine("Service name: " + AskServiceName(new Uri(args[1])));
                    return 0;
            }
            Console.Error.WriteLine("usage: EisService config | schedule SECONDS | connection URI");
            return 2;
        }

        /// <summary>Lets the EIS task manager run an hourly task first at due; returns when it ran.</summary>
        public static DateTime RunScheduled(DateTime due, TimeSpan wait)
        {
            DateTime ranAt = DateTime.MinValue;
            using (var ran = new ManualResetEvent(false))
            using (var manager = new EISTaskManager())
            {
                uint id = manager.AddTask(EISSyncSchedule.Synchronize_Hourly, () => { ranAt = DateTime.Now; ran.Set(); });
                manager.SetNextStart(id, due);
                manager.Start(50);
                ran.WaitOne(wait);
            }
            return ranAt;
        }

        private sealed class ConnectionService : IConnectionService
        {
            public string GetServiceName() { return NETConstants.constServiceName; }
        }

        /// <summary>Hosts the connection service at address over HTTP and asks it its name as a client.</summary>
        public static string AskServiceName(Uri address)
        {
            using (var host = new ServiceHost(typeof(ConnectionService), address))
            {
                host.AddServiceEndpoint(typeof(IConnectionService), new BasicHttpBinding(), "");
                host.Open();
                var factory = new ChannelFactory<IConnectionService>(new BasicHttpBinding(), new EndpointAddress(address));
                try
                {
                    return factory.CreateChannel().GetServiceName();
                }
                finally
                {
                    factory.Abort();
                    host.Close();
                }
            }
        }
    }
}
