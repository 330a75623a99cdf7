using System;
using System.Reflection;
using System.Windows.Forms;
using daltebex.DataSource.Dialog;

namespace DataSourceDialog
{
    /// <summary>
    /// Opens 035's SQL Server connection dialog (needs X; under Xvfb: xvfb-run mono DataSourceDialog.exe).
    ///   DataSourceDialog                 the dialog for the user; prints the chosen connection
    ///   DataSourceDialog --test SERVER   types SERVER into the dialog, presses Test, prints the message
    ///                                    the dialog shows, opens the database list, prints it and cancels
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--test")
            {
                string closed, databases;
                string shown = TestConnection(args[1], out closed, out databases);
                Console.WriteLine("Dialog showed: " + shown);
                Console.WriteLine("Database list: " + databases);
                Console.WriteLine("Dialog result: " + closed);
                return 0;
            }
            using (var dialog = new ConnectionDialog())
            {
                DialogResult result = dialog.Show();
                Console.WriteLine("Dialog result: " + result);
                if (result == DialogResult.OK)
                    Console.WriteLine("Connection: " + dialog.PlainConnectionString);
                return result == DialogResult.OK ? 0 : 1;
            }
        }

        /// <summary>
        /// Drives the dialog as a user would: server name typed, Test pressed; returns the text of the
        /// message box the dialog shows ("caption: text"), after closing it, opening the database list (its
        /// items in databases) and cancelling the dialog.
        /// </summary>
        public static string TestConnection(string server, out string closed, out string databases)
        {
            string shown = null, listed = null;
            bool pressed = false;
            using (var dialog = new ConnectionDialog())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    Form form = FindForm(typeof(ConnectionForm));
                    if (form == null) return;
                    if (!pressed)
                    {
                        pressed = true;
                        ((ComboBox)form.Controls.Find("m_CmbServers", true)[0]).Text = server;
                        Button test = (Button)form.Controls.Find("m_btnTestConnection", true)[0];
                        // The click opens the message box modally; this tick returns once it is closed.
                        BeginInvokeClick(form, test);
                        return;
                    }
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is ConnectionForm) continue;
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        shown = open.Text + ": " + (text != null ? text.GetValue(open) : "");
                        open.Close();
                        return;
                    }
                    if (shown != null)
                    {
                        timer.Stop();
                        ComboBox list = (ComboBox)form.Controls.Find("m_CmbDB", true)[0];
                        typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                        var items = new System.Collections.Generic.List<string>();
                        foreach (object item in list.Items) items.Add(list.GetItemText(item));
                        listed = string.Join(", ", items);
                        ((Button)form.Controls.Find("m_btnCancel", true)[0]).PerformClick();
                    }
                };
                timer.Start();
                closed = dialog.Show().ToString();
            }
            databases = listed;
            return shown;
        }

        private static void BeginInvokeClick(Form form, Button button)
        {
            form.BeginInvoke((MethodInvoker)(() => button.PerformClick()));
        }

        private static Form FindForm(Type type)
        {
            foreach (Form open in Application.OpenForms)
                if (type.IsInstanceOfType(open)) return open;
            return null;
        }
    }
}
