/*
 * Tests the Enterprise Information Service pieces: scheduled runs, the task manager's run,
 * failure, destroy and timer behaviour, parallel processing's wait, configuration classes'
 * handling of database credentials, a registry round trip, server URI parsing and a service-name
 * query. Timing tests use ManualResetEvent waits with 5-second limits and fixed sleeps, so they
 * depend on the machine keeping up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using daltebex.EnterpriseInformationService;
using daltebex.EnterpriseInformationService.Communication.Common;
using daltebex.EnterpriseInformationService.ServerManager;
using daltebex.EnterpriseInformationService.TaskManager;
using daltebex.EnterpriseInformationService.WinRegistry;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.EisTests
{
    public class EisTests
    {
        [Fact]
        public void ScheduledTaskRunsWhenItIsDue()
        {
            DateTime due = DateTime.Now.AddMilliseconds(500);
            DateTime ranAt = EisService.Program.RunScheduled(due, TimeSpan.FromSeconds(5));

            // The run must not happen before the due time, 500 ms ahead.
            Assert.True(ranAt >= due);
        }

        [Fact]
        public void FailingTaskReportsItsExceptionAndSkipsTheSuppressedCallback()
        {
            using (var manager = new EISTaskManager())
            {
                var failed = new ManualResetEvent(false);
                bool called = false;
                // The action always throws. The test expects the error handler to get that
                // exception and the second callback never to run.
                uint id = manager.AddTask(EISSyncSchedule.Synchronize_Daily, () => { throw new InvalidOperationException("boom"); },
                    () => called = true, ex => { if (ex.Message == "boom") failed.Set(); }, true);
                manager.RunOnce(id);

                Assert.True(failed.WaitOne(5000));
                // Gives the suppressed callback time to run if it were going to, before asserting
                // that it did not.
                Thread.Sleep(200);
                Assert.False(called);
            }
        }

        [Fact]
        public void TaskDestroyedWhileRunningDoesNotRunAgain()
        {
            int runs = 0;
            var started = new ManualResetEvent(false);
            using (var manager = new EISTaskManager())
            {
                // The task sleeps 300 ms, so DestroyTask is called while it is still running.
                uint id = manager.AddTask(() => { Interlocked.Increment(ref runs); started.Set(); Thread.Sleep(300); });
                manager.RunOnce(id);
                Assert.True(started.WaitOne(5000));
                manager.DestroyTask(id);
                manager.Start(50);
                // A second of timer ticks after the destroy must not start the task again, so runs
                // stays 1.
                Thread.Sleep(1000);
            }

            Assert.Equal(1, runs);
        }

        [Fact]
        public void TaskWithoutScheduleRunsOnceOnTheTimer()
        {
            int runs = 0;
            using (var manager = new EISTaskManager())
            {
                uint id = manager.AddTask(() => Interlocked.Increment(ref runs));
                // Making the task due now lets the first tick run it. Having no schedule, it is
                // not due again in the following second.
                manager.SetNextStart(id, DateTime.Now);
                manager.Start(50);
                Thread.Sleep(1000);
            }

            Assert.Equal(1, runs);
        }

        [Fact]
        public void ParallelProcessingWaitsForEveryItemAndForAnEmptyList()
        {
            // The count of 0 checks that WaitForAll returns for an empty list instead of blocking.
            // The 10-second Wait turns a hang into a failed assertion.
            foreach (int count in new[] { 20, 0 })
            {
                int done = 0;
                var items = new List<int>();
                for (int i = 0; i < count; i++) items.Add(i);
                using (var processing = new ParallelProcessing<int>(items))
                {
                    processing.ExecuteForEach<int>(item => item, (item, result, fault) => Interlocked.Increment(ref done));

                    Assert.True(Task.Run(() => processing.WaitForAll()).Wait(10000));
                    Assert.Equal(count, done);
                }
            }
        }

        [Fact]
        public void ServerConfigurationKeepsItsDatabaseCredentialsThroughTheConverter()
        {
            // The converter comes from the property's TypeDescriptor metadata, as a property grid
            // would get it.
            var converter = TypeDescriptor.GetProperties(typeof(wbiEISServerConfig))["DatabaseServer"].Converter;
            var server = new wbiEISServerConfig();
            server.DatabaseServer = (wbiEISDataSourceConfig)converter.ConvertFrom("Data Source=127.0.0.1,1;Initial Catalog=wbDb;User ID=eis;Password=secret");

            Assert.Contains("Password=secret", server.DatabaseServer.GetString(true));
            // The property grid text and the base configuration keep no credentials.
            Assert.DoesNotContain("secret", (string)converter.ConvertTo(server.DatabaseServer, typeof(string)));
            // Assigning to the base configuration is expected to drop the password but keep the
            // catalog.
            var plain = new wbiEISConfiguration();
            plain.DatabaseServer = server.DatabaseServer;
            Assert.DoesNotContain("secret", plain.DatabaseServer.GetString(true));
            Assert.Contains("Initial Catalog=wbDb", plain.DatabaseServer.GetString(true));
        }

        [Fact]
        public void DatabaseSettingsAreWrittenToTheRegistryKeyAndReadBack()
        {
            var written = new wbiEISDataSourceConfig();
            written.BuildConnectionString("Data Source=127.0.0.1,1;Initial Catalog=wbDb;User ID=eis;Password=secret", true);
            // Each RegistryInfo gets its own root key: Mono drops a key's handle when another key of
            // the same path (RegistryInfo's parent) is closed.
            try
            {
                new RegistryInfo(Registry.CurrentUser.CreateSubKey(@"Software\DalteBexTests"), "EIS").Key.SetValue("DatabaseServer", written.GetString(true));
                var read = new wbiEISDataSourceConfig();
                read.BuildConnectionString((string)new RegistryInfo(Registry.CurrentUser.CreateSubKey(@"Software\DalteBexTests"), "EIS").Key.GetValue("DatabaseServer"), true);

                Assert.Equal(written.GetString(true), read.GetString(true));
            }
            finally
            {
                // Runs even when an assertion fails, so no test key is left under HKCU.
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\DalteBexTests");
            }
        }

        [Fact]
        public void ServerUriIsParsedIntoTheConfigurationAndBuiltBack()
        {
            var config = wbiEISConfiguration.DefaultInstance();
            // Parsing the URI fills the host, port and binding. Changing the port later rebuilds
            // the URI.
            config.ServerURI = "net.tcp://eishost:43005/";

            Assert.Equal("eishost", config.ServerName);
            Assert.Equal(43005, config.DATServicePort);
            Assert.Equal(BindingType.TCP, config.ServerBindingType);
            config.DATServicePort = 43006;
            Assert.StartsWith("net.tcp://eishost:43006", config.ServerURI);
        }

        [Fact]
        public void ConnectionServiceAnswersOverLoopback()
        {
            // Binding port 0 makes the OS pick a free port, which is read and then released before
            // the call.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            Assert.Equal("wbEIService", EisService.Program.AskServiceName(new Uri("http://127.0.0.1:" + port + "/ConnectionService")));
        }
    }
}
