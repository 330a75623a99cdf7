// Stand-in: a small SMTP server on 127.0.0.1 (plain, no authentication) for the notification mail
// of the plug-ins and of daltebex.Helpers.Notifications. It accepts HELO/EHLO, MAIL, RCPT, DATA,
// RSET, NOOP, QUIT and keeps every message it receives (sender, recipients, raw text).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LoopbackSmtp
{
    public class SmtpMessage
    {
        public string From { get; set; }
        public List<string> To { get; } = new List<string>();
        public string Data { get; set; }
    }

    public sealed class SmtpSink : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly Thread _thread;
        private volatile bool _stopped;

        public SmtpSink(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public int Port { get; }

        public List<SmtpMessage> Messages { get; } = new List<SmtpMessage>();

        /// <summary>Waits up to the timeout for the given number of messages.</summary>
        public bool WaitFor(int count, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (DateTime.UtcNow < end)
            {
                lock (Messages) if (Messages.Count >= count) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        private void Serve()
        {
            while (!_stopped)
            {
                try
                {
                    using (var client = _listener.AcceptTcpClient())
                        Session(client.GetStream());
                }
                catch (Exception)
                {
                    if (_stopped) return;
                }
            }
        }

        private void Session(Stream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
            var message = new SmtpMessage();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                // Only the first four letters of each command are checked. AUTH, STARTTLS and any
                // unknown command fall to the default case and get 250 OK, whereas a real SMTP
                // server answers commands it does not support with a 5xx code. EHLO lists no
                // extensions.
                switch (verb)
                {
                    case "EHLO":
                    case "HELO":
                        writer.WriteLine("250 127.0.0.1");
                        break;
                    case "MAIL":
                        message = new SmtpMessage { From = Address(line) };
                        writer.WriteLine("250 OK");
                        break;
                    case "RCPT":
                        // Commands are not checked for order. RCPT before MAIL adds to an empty
                        // message, and DATA without either stores it, whereas RFC 5321 servers
                        // answer 503 for a bad sequence of commands.
                        message.To.Add(Address(line));
                        writer.WriteLine("250 OK");
                        break;
                    case "DATA":
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                        message.Data = data.ToString();
                        lock (Messages) Messages.Add(message);
                        writer.WriteLine("250 OK queued");
                        break;
                    case "QUIT":
                        writer.WriteLine("221 Bye");
                        return;
                    case "RSET":
                        message = new SmtpMessage();
                        writer.WriteLine("250 OK");
                        break;
                    default:
                        writer.WriteLine("250 OK");
                        break;
                }
            }
        }

        private static string Address(string line)
        {
            int start = line.IndexOf('<'), end = line.IndexOf('>');
            return start >= 0 && end > start ? line.Substring(start + 1, end - start - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Stop();
        }
    }
}
