/*
 * Hosts a Windows Forms dialog that builds and tests a SQL Server connection string. One
 * SqlConnectionStringBuilder is shared by reference with three sub-presenters, for server choice,
 * logon and database, so edits in each panel write straight into it. Any server change resets the
 * tested flag. The OK button is enabled only after the Test button opens a connection with the
 * current settings. Callers may set PlainConnectionString first, then call Show, then read
 * PlainConnectionString, Connection or DataSource.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Microsoft.SqlServer.MessageBox;
using daltebex.CommonX;
using daltebex.DataSource.Dialog.Presenter;
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.DataSource.Dialog
{
    public sealed class ConnectionDialog: BasePresenter<ConnectionForm>, IDisposable
    {
        /// <summary>
        /// Sub-presenters are created by InitComponents, and each receives the same builder
        /// instance as m_ConnString.
        /// </summary>
        private SqlServerPresenter m_Servers = null;
        private SqlServerLogOnPresenter m_LogOn = null;
        private SqlServerConnectToDatabasePresenter m_Database = null;
        /// <summary>
        /// Initialized at its declaration, so it already exists when the base constructor calls
        /// SetEventHadling; the PlainConnectionString setter replaces it.
        /// </summary>
        private SqlConnectionStringBuilder m_ConnString = new SqlConnectionStringBuilder();
        /// <summary>
        /// An unopened connection created after a successful test; Connection hands it out only
        /// while its string still matches the builder.
        /// </summary>
        private SqlConnection m_Connection = null;
        private readonly string m_Caption;
        private readonly IWin32Window m_Owner = null;

        /// <summary>
        /// True only after a successful test with no server change since; it drives the OK button
        /// through DecorateView.
        /// </summary>
        private bool m_TestOK;

        public ConnectionDialog():base(new ConnectionForm())
        {
            this.View.StartPosition = FormStartPosition.CenterScreen;
            m_Caption = "Make connection to the data source";
            
            InitComponents();
        }

        public ConnectionDialog(IWin32Window owner, string Caption):base(new ConnectionForm())
        {
            Guard.ArgumentNotNull(owner, "The top-level window that will own the dialog.");
            m_Owner = owner;
            m_Caption = Caption;
            InitComponents();
        }

        #region Public Properties

        /// <summary>
        /// With credentials present, returns a copy of the builder's string whose UserID and
        /// Password are emptied; the builder itself keeps them, so Connection and DataSource still
        /// carry them.
        /// </summary>
        public string PlainConnectionString
        {
            get
            {
                if (!string.IsNullOrEmpty(m_ConnString.UserID) || !string.IsNullOrEmpty(m_ConnString.Password))
                {
                    // Do not retain in the string credential information
                    SqlConnectionStringBuilder s = new SqlConnectionStringBuilder(m_ConnString.ToString());
                    s.UserID = "";
                    s.Password = "";
                    return s.ToString();
                }
                return m_ConnString.ConnectionString;
            }
            set
            {
                // Null or empty input is ignored, keeping the current settings.
                if (!string.IsNullOrEmpty(value))
                {
                    try
                    {
                        // A parse failure propagates to the caller and leaves the previous builder
                        // in place. InitComponents then builds fresh sub-presenters so they write
                        // into the new builder rather than the replaced one.
                        m_ConnString = new SqlConnectionStringBuilder(value);
                        this.InitComponents();
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
        }
        
        public SqlConnection Connection
        {
            get
            {
                // Any edit after the test changes the builder's string and fails this comparison,
                // so the caller gets a new, unconfigured SqlConnection instead.
                if (this.m_TestOK && this.m_Connection != null
                    && this.m_Connection.ConnectionString == this.m_ConnString.ConnectionString)
                {
                    return this.m_Connection;
                }
                return new SqlConnection();
            }
        }

        public wbiEISDataSourceConfig DataSource
        {
            get
            {
                wbiEISDataSourceConfig ds = new wbiEISDataSourceConfig();
                // A new configuration object is built from the full builder on each read.
                ds.BuildConnectionString(this.m_ConnString, false);
                return ds;
            }
        }

        public DialogResult Show()
        {
            DialogResult dr = DialogResult.None;
            // Uses the owner passed to the second constructor when there is one.
            if (m_Owner != null)
            {
                dr = this.View.ShowDialog(m_Owner);
            }
            else
            {
                dr = this.View.ShowDialog();
            }
            return dr;
        }

        #endregion

        #region Private method(s)

        protected override void SetEventHadling()
        {
            // Event handling for Test button
            this.View.m_btnTestConnection.Click += (w, x) =>
            {
                this.m_TestOK = false;
                using (SqlConnection c = new SqlConnection(m_ConnString.ConnectionString))
                {
                    try
                    {
                        c.Open();
                        if (c.State == ConnectionState.Open)
                        {
                            // The stored connection is a separate, unopened object carrying the
                            // tested string.
                            this.m_Connection = new SqlConnection(m_ConnString.ConnectionString);
                            m_TestOK = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed open, such as an unreachable server or a rejected login, is
                        // shown in an error box and leaves m_TestOK false.
                        Microsoft.SqlServer.MessageBox.ExceptionMessageBox ebox =
                            new Microsoft.SqlServer.MessageBox.ExceptionMessageBox(ex,
                                ExceptionMessageBoxButtons.OK, ExceptionMessageBoxSymbol.Error);
                        ebox.Show(this.View);
                    }
                }
                if (m_TestOK)
                {
                    Microsoft.SqlServer.MessageBox.ExceptionMessageBox ebox =
                        new Microsoft.SqlServer.MessageBox.ExceptionMessageBox
                        ("Test connection succeeded.", "Test Connection",
                            ExceptionMessageBoxButtons.OK, ExceptionMessageBoxSymbol.Warning);
                    ebox.Show(this.View);
                }
                // Enables OK only when this test succeeded.
                this.DecorateView();
            };
        }

        protected override void DecorateView()
        {
            this.View.m_btnOK.Enabled = this.m_TestOK;
        }

        protected override void LoadView()
        {
            this.DecorateView();
            this.DecorateControls();
            // Runs on the form's Load event; a non-empty caption replaces the form's own title.
            this.View.StartPosition = FormStartPosition.CenterParent;
            if (!string.IsNullOrEmpty(this.m_Caption))
            {
                this.View.Text = this.m_Caption;
            }
        }

        private void DecorateControls()
        {
            // Test is drawn as the default button, while Enter still triggers OK through
            // AcceptButton.
            this.View.m_btnTestConnection.NotifyDefault(true);
            this.View.m_btnOK.NotifyDefault(false);
            this.View.AcceptButton = this.View.m_btnOK;
            this.View.CancelButton = this.View.m_btnCancel;
        }

        private void InitComponents()
        {
            // assign workstation as machine name
            this.m_ConnString.WorkstationID = System.Environment.MachineName;

            // The database panel and the Test button are usable only once a server name is set.
            if (!string.IsNullOrEmpty(this.m_ConnString.DataSource))
            {
                this.View.m_SqlServerConnectoToDbBView.Enabled = true;
            }
            else
            {
                this.View.m_SqlServerConnectoToDbBView.Enabled = false;
            }
            this.View.m_btnTestConnection.Enabled = this.View.m_SqlServerConnectoToDbBView.Enabled;

            #region Instantiating the control presenters

            this.m_Servers = new SqlServerPresenter(this.View.m_SqlServerView, this.m_ConnString);
            this.m_Servers.ServerAccepted += (w, x) =>
            {
                // A changed server needs a new test before OK is available again.
                this.m_TestOK = false;
                this.DecorateView();
                // ServerAccepted fires on every edit of the server box, so this keeps the panel
                // and the Test button in step with the typed name.
                if (!string.IsNullOrEmpty(this.m_ConnString.DataSource))
                {
                    this.View.m_SqlServerConnectoToDbBView.Enabled = true;
                }
                else
                {
                    this.View.m_SqlServerConnectoToDbBView.Enabled = false;
                }
                this.View.m_btnTestConnection.Enabled = this.View.m_SqlServerConnectoToDbBView.Enabled;
            };

            // instantiate logon presenter
            this.m_LogOn = new SqlServerLogOnPresenter(this.View.m_SqlServerLogOnView, this.m_ConnString);

            // instantiate database presenter
            this.m_Database = new SqlServerConnectToDatabasePresenter(this.View.m_SqlServerConnectoToDbBView, this.m_ConnString);

            #endregion
        }
        
        #endregion

        #region IDisposable Members

        // Implement IDisposable
        void IDisposable.Dispose()
        {
            // Reached only through the IDisposable interface; calling Dispose directly on the
            // class resolves to BasePresenter.Dispose, which disposes only the form. Any exception
            // during cleanup is discarded.
            try
            {
                if (this.m_Connection != null)
                {
                    this.m_Connection.Dispose();
                }

                // Sub-presenters whose views are already disposed are skipped.
                if (!m_Servers.IsDisposed)
                {
                    m_Servers.Dispose();
                }

                if (!m_LogOn.IsDisposed)
                {
                    m_LogOn.Dispose();
                }

                if (!m_Database.IsDisposed)
                {
                    m_Database.Dispose();
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
