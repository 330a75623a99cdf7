/*
 * Creates a DialogJob database, runs DataSourceDialog.exe in test mode under Mono against the test
 * SQL Server instance, and checks what it printed. The -a switch makes xvfb-run pick a free
 * display number for its virtual X server.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Backend.Tests.DataSourceDialogTests
{
    public class DataSourceDialogTests
    {
        [Fact]
        public void TestConnectsAndListsTheDatabases()
        {
            Backend.Tests.SqlServer.ExecuteIn("master", "CREATE DATABASE DialogJob");
            // WinForms under Mono needs an X display: the example runs under xvfb-run when there is none.
            string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataSourceDialog.exe");
            bool hasDisplay = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
            var start = new ProcessStartInfo(hasDisplay ? "mono" : "xvfb-run",
                (hasDisplay ? "" : "-a mono ") + "\"" + example + "\" --test " + Backend.Tests.SqlServer.Instance)
            { UseShellExecute = false, RedirectStandardOutput = true };

            string output;
            using (Backend.Tests.SqlServer.Use()) // the dialog signs in with integrated security (NTLM_USER_FILE)
            using (var run = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, so the child process
                // cannot stall on a full output pipe.
                output = run.StandardOutput.ReadToEnd();
                run.WaitForExit();
            }

            Assert.Contains("Dialog showed: Test Connection: Test connection succeeded.", output);
            // master must come first, DialogJob after it and wbDB last, with any other databases
            // in between.
            Assert.Matches(@"Database list: master(, \w+)*, DialogJob(, \w+)*, wbDB", output);
            Assert.Contains("Dialog result: Cancel", output);
        }
    }
}
