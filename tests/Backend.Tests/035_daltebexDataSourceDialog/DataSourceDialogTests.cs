using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Backend.Tests.DataSourceDialogTests
{
    public class DataSourceDialogTests
    {
        [Fact]
        public void TestConnectionWithoutServerShowsTheConnectionFailure()
        {
            // WinForms under Mono needs an X display: the example runs under xvfb-run when there is none.
            string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataSourceDialog.exe");
            bool hasDisplay = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
            var start = new ProcessStartInfo(hasDisplay ? "mono" : "xvfb-run",
                (hasDisplay ? "" : "-a mono ") + "\"" + example + "\" --test 127.0.0.1,1")
            { UseShellExecute = false, RedirectStandardOutput = true };

            string output;
            using (var run = Process.Start(start))
            {
                output = run.StandardOutput.ReadToEnd();
                run.WaitForExit();
            }

            Assert.Contains("Dialog showed: ", output);
            Assert.DoesNotContain("Test connection succeeded.", output);
            Assert.Contains("Dialog result: Cancel", output);
        }
    }
}
