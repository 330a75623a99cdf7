/*
 * Opens files and web addresses through the shell, and shows a warning box instead when the file
 * is missing or the start fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using daltebex.MsgX;

namespace daltebex.UtilX.Support
{
    public static class Start
    {
        public static void File(String fileToStart, string title)
        {
            File(fileToStart, title, null);
        }

        public static void File(String fileToStart, string title, string[] args)
        {
            // A missing file is reported to the user rather than thrown, and an empty title falls
            // back to a resource text.
            if (!System.IO.File.Exists(fileToStart))
            {
                string modTitle = title;
                if (String.IsNullOrEmpty(modTitle)) { modTitle = GeneralResources.DalteBexInc; }
                MessageBox.Show(fileToStart + " " + GeneralResources.ErrorDoesNotExist, modTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ProcessStartInfo startcontrol = new ProcessStartInfo();
                startcontrol.FileName = fileToStart;
                startcontrol.UseShellExecute = true;
                if (args != null)
                {
                    String argString = String.Empty;
                    // Each argument is wrapped in double quotes with inner quotes
                    // backslash-escaped and followed by a space, and a null argument becomes an
                    // empty quoted pair. For example, a and x y give "a" "x y" with a trailing
                    // space.
                    foreach (string argx in args) { argString = argString + "\"" + (argx ?? String.Empty).Replace("\"", "\\\"") + "\" "; }
                    startcontrol.Arguments = argString;
                }

                Process.Start(startcontrol);
            }
        }

        public static void OpenHelp()
        {
        }

        public static void WebPage(String fileToStart, string title)
        {
            string modTitle = title;
            if (String.IsNullOrEmpty(modTitle)) { modTitle = GeneralResources.DalteBexInc; }
            // Any exception from starting the target is swallowed and shown as the same
            // does-not-exist warning.
            try { Process.Start(fileToStart); }
            catch { MessageBox.Show(fileToStart + " " + GeneralResources.ErrorDoesNotExist, modTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
    }
}
