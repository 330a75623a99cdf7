using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace Backend.Tests
{
    /// <summary>The local AWS stand-in (moto_server on 127.0.0.1), started once for the tests that need it.</summary>
    public static class Moto
    {
        public const string Url = "http://127.0.0.1:5055";
        static readonly object Gate = new object();

        public static string Ensure()
        {
            // The lock keeps parallel test classes from starting two servers.
            lock (Gate)
            {
                if (Answers()) return Url;
                // The process isn't tracked or stopped, so it outlives the tests and later calls
                // find it answering. Its output goes to /tmp/moto_server.log.
                Process.Start(new ProcessStartInfo("bash", "-c \"mkdir -p /tmp/motopath && ln -sfn /usr/lib/python3/dist-packages/flask_cors /tmp/motopath/flask_cors && PYTHONPATH=/tmp/motopath exec moto_server -H 127.0.0.1 -p 5055 >/tmp/moto_server.log 2>&1\"") { UseShellExecute = false });
                // Waits up to 100 × 200 ms = 20 s. Url is returned even if the server never
                // answers, so the failure shows in the first request.
                for (int i = 0; i < 100 && !Answers(); i++) Thread.Sleep(200);
                return Url;
            }
        }

        static bool Answers()
        {
            // Any accepted TCP connection counts as up.
            try { using (new TcpClient("127.0.0.1", 5055)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
