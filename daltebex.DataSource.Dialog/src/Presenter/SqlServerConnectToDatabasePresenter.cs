/*
 * Lets the user pick the initial database either from a live list on the chosen server or by
 * attaching a database file under a logical name, and writes the choice into the shared builder.
 * The database combo refills on each drop-down by opening a connection with the builder's current
 * settings and reading the Databases schema collection. List mode clears AttachDBFilename, and
 * attach mode takes its file path and logical name from the two text boxes. LoadView picks the
 * mode by whether the builder already names a file.
 */
using System.Windows.Forms;
using daltebex.DataSource.Dialog.View;
using System.Data.SqlClient;
using System.Data;
using daltebex.CommonX;
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.DataSource.Dialog.Presenter
{
    internal sealed class SqlServerConnectToDatabasePresenter : BasePresenter<SqlServerConnectoToDBView>
    {
        #region Constructors

        internal SqlServerConnectToDatabasePresenter(){}

        internal SqlServerConnectToDatabasePresenter(SqlServerConnectoToDBView view, SqlConnectionStringBuilder connectionString):base(view)
        {
            Guard.ArgumentNotNull(connectionString, "SQL Server Builder");
            this.m_ConnString = connectionString;
            // The Databases schema table names its column database_name, which becomes the combo's
            // value field.
            this.View.m_CmbDB.ValueMember = "database_name";
        }

        #endregion

        #region Instance Variables

        private SqlConnectionStringBuilder m_ConnString;

        #endregion

        #region Overridden Methods

        protected override void SetEventHadling()
        {
            // Event handling for combo that lists available databases
            View.m_CmbDB.DropDown += (w, x) =>
            {
                // Listing databases needs a server round trip, so the wait cursor is shown and the
                // previous cursor is restored afterwards.
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Uses whatever server, login and catalog the builder holds now. If the open
                    // fails, the list is left unchanged and the error is discarded without a
                    // message.
                    using (SqlConnection sc = new SqlConnection(this.m_ConnString.ToString()))
                    {
                        sc.Open();
                        if (sc.State == ConnectionState.Open)
                        {
                            // Rebinding replaces the previous list on every drop-down.
                            this.View.m_CmbDB.DataSource = sc.GetSchema(SqlClientMetaDataCollectionNames.Databases);
                        }
                    }
                }
                catch {}
                Cursor.Current = current;
            };
            View.m_CmbDB.SelectionChangeCommitted += (w, x) =>
            {
                // Both a committed selection and free typing become InitialCatalog, so a name that
                // is not in the list is accepted as typed.
                m_ConnString.InitialCatalog = View.m_CmbDB.Text;
            };
            View.m_CmbDB.TextChanged += (w, x) =>
            {
                m_ConnString.InitialCatalog = View.m_CmbDB.Text;
            };

            // Event handling for radiobuttons that indicate available databases
            View.m_rbSelectDB.CheckedChanged += (w, x) =>
            {
                this.DecorateView();
                if (View.m_rbSelectDB.Checked)
                {
                    // Switching back to list mode drops any attached file so the two modes do not
                    // mix.
                    m_ConnString.AttachDBFilename = "";
                    m_ConnString.InitialCatalog = View.m_CmbDB.Text;
                }
            };
            View.m_rbAttachDB.CheckedChanged += (w, x) =>
            {
                // Attach mode writes nothing here; the file name and logical name reach the
                // builder through their TextChanged handlers.
                this.DecorateView();
            };

            // Event handling for Browse button
            View.m_btnBrowse.Click += (w, x) =>
            {
                using (OpenFileDialog of = new OpenFileDialog())
                {
                    of.Multiselect = false;
                    of.Filter = "Microsoft SQL Server Databases (*.mdf)|*.mdf|All Files (*.*)|*.*";
                    of.Title = "Select SQL Server Database File";
                    of.RestoreDirectory = true;
                    of.ValidateNames = true;
                    if (of.ShowDialog(this.View) == DialogResult.OK)
                    {
                        // Setting the text also raises its TextChanged handler, which writes the
                        // same path.
                        View.m_txtDBFilename.Text = of.FileName;
                        m_ConnString.AttachDBFilename = of.FileName;
                    }
                }
                // Focus moves to the logical name even when the file dialog is cancelled.
                View.m_txtDBLogicalname.Focus();
            };

            // Event handling for database action
            View.m_txtDBFilename.TextChanged += (w, x) =>
            {
                m_ConnString.AttachDBFilename = View.m_txtDBFilename.Text;
            };

            // Event handling for database action
            View.m_txtDBLogicalname.TextChanged += (w, x) =>
            {
                // In attach mode the logical name is also used as InitialCatalog.
                m_ConnString.InitialCatalog = View.m_txtDBLogicalname.Text;
            };
        }

        protected override void DecorateView()
        {
            // Each group of controls is enabled from its own radio, so with neither radio checked
            // both groups are disabled.
            View.m_CmbDB.Enabled = View.m_rbSelectDB.Checked;
            View.Prompt_LogicalName.Enabled = View.m_rbAttachDB.Checked;
            View.m_txtDBFilename.Enabled = View.m_rbAttachDB.Checked;
            View.m_btnBrowse.Enabled = View.m_rbAttachDB.Checked;
            View.m_txtDBLogicalname.Enabled = View.m_rbAttachDB.Checked;
        }

        protected override void LoadView()
        {
            if (!string.IsNullOrEmpty(m_ConnString.AttachDBFilename))
            {
                // A stored file path restores attach mode with its path and logical name;
                // otherwise the catalog is shown as the combo text.
                View.m_rbAttachDB.Checked = true;
                View.m_txtDBFilename.Text = m_ConnString.AttachDBFilename;
                View.m_txtDBLogicalname.Text = m_ConnString.InitialCatalog;
            }
            else
            {
                View.m_CmbDB.Text = m_ConnString.InitialCatalog;
            }
            // Recomputes which controls are enabled after the radios may have changed.
            this.DecorateView();
        }

        #endregion
    }
}
