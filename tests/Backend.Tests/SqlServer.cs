using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Backend.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer/sqlserver.py, Debian's python3 on SQLite), started once for the tests
    /// on a free port with a temporary data folder (wbDB's tables made empty from the SSDL). Use() points the product
    /// at it while the test runs: the "wbDBXmlFile" setting names a wbDB.xml with its address, and NTLM_USER_FILE
    /// gives Mono's integrated sign-in its credentials.
    /// </summary>
    public static class SqlServer
    {
        static readonly object Gate = new object();
        static Process server;
        static string folder;

        /// <summary>The stand-in's address as a server instance name ("127.0.0.1,port").</summary>
        public static string Instance { get; private set; }

        /// <summary>Starts the stand-in (once) and points the wbDB settings at it until disposed.</summary>
        public static IDisposable Use()
        {
            Ensure();
            string oldFile = Environment.GetEnvironmentVariable("wbDBXmlFile"), oldUser = Environment.GetEnvironmentVariable("NTLM_USER_FILE");
            Environment.SetEnvironmentVariable("wbDBXmlFile", Path.Combine(folder, "wbDB.xml"));
            Environment.SetEnvironmentVariable("NTLM_USER_FILE", Path.Combine(folder, "ntlm_user"));
            return new Restore(() =>
            {
                Environment.SetEnvironmentVariable("wbDBXmlFile", oldFile);
                Environment.SetEnvironmentVariable("NTLM_USER_FILE", oldUser);
            });
        }

        /// <summary>Runs sql on the stand-in's wbDB with the given @name, value pairs; returns the rows affected.</summary>
        public static int Execute(string sql, params object[] nameValues)
        {
            return ExecuteIn("wbDB", sql, nameValues);
        }

        /// <summary>Runs sql on the given database of the stand-in.</summary>
        public static int ExecuteIn(string database, string sql, params object[] nameValues)
        {
            return Run(database, sql, nameValues, command => command.ExecuteNonQuery());
        }

        /// <summary>Runs the query sql on the stand-in's wbDB; returns the first column of its first row.</summary>
        public static object Scalar(string sql)
        {
            return Run("wbDB", sql, new object[0], command => command.ExecuteScalar());
        }

        static T Run<T>(string database, string sql, object[] nameValues, Func<SqlCommand, T> run)
        {
            using (Use())
            using (var connection = new SqlConnection("Data Source=" + Instance + ";Initial Catalog=" + database + ";Integrated Security=True"))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                connection.Open();
                return run(command);
            }
        }

        static void Ensure()
        {
            lock (Gate)
            {
                if (server != null && !server.HasExited) return;
                folder = Path.Combine(Path.GetTempPath(), "sqlserver_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Instance = "127.0.0.1," + port;
                File.WriteAllText(Path.Combine(folder, "wbDB.xml"), "<wbDB><ServerInstance>" + Instance + "</ServerInstance></wbDB>");
                File.WriteAllText(Path.Combine(folder, "ntlm_user"), "WORKGROUP:user:password\n");
                string script = Path.Combine(RepoRoot(), "stubs", "SqlServer", "sqlserver.py");
                server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + script + "\" --stdin --port " + port + " --data \"" + Path.Combine(folder, "data") + "\"")
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true }); // it ends with the tests' process
                server.BeginOutputReadLine();
                for (int i = 0; i < 100 && !Answers(port); i++) Thread.Sleep(100);
            }
        }

        static bool Answers(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Backend.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        sealed class Restore : IDisposable
        {
            readonly Action undo;
            public Restore(Action undo) { this.undo = undo; }
            public void Dispose() { undo(); }
        }
    }
}
