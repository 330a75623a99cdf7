/*
 * Keeps the logon panel and the shared connection-string builder in agreement. Choosing Windows
 * authentication turns on integrated security and clears the stored user name and password.
 * Choosing SQL authentication turns it off, persists security info and copies the typed user name,
 * and copies the password only while the save-password box is checked. LoadView restores SQL mode
 * and the user name when the builder already persists a login.
 */
using System.Windows.Forms;
using daltebex.DataSource.Dialog.View;
using System.Data.Sql;
using System.Data.SqlClient;
using daltebex.CommonX;
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.DataSource.Dialog.Presenter
{
    internal sealed class SqlServerLogOnPresenter : BasePresenter<SqlServerLogOnView>
    {
        #region Constructors

        internal SqlServerLogOnPresenter() { }

        internal SqlServerLogOnPresenter(SqlServerLogOnView view, SqlConnectionStringBuilder connectionString)
            : base(view)
        {
            Guard.ArgumentNotNull(connectionString, "SQL Server Builder");
            this.m_ConnString = connectionString;
            // Applies the initial radio state to the builder and sets which controls are enabled;
            // m_ConnString must be assigned first because DecorateView writes to it.
            this.DecorateView();
        }

        #endregion
        
        #region Instance Variables

        private SqlConnectionStringBuilder m_ConnString;

        #endregion

        #region Overridden Methods

        protected override void SetEventHadling()
        {
            View.m_rbWindowsAuth.CheckedChanged += (w, x) =>
            {
                this.DecorateView();
            };
            View.m_rbSqlAuth.CheckedChanged += (w, x) =>
            {
                this.DecorateView();
                this.View.m_txtUsername.Focus();
            };
            View.m_txtUsername.TextChanged += (w, x) =>
            {
                // Empty text is not written, so erasing the box keeps the last non-empty name in
                // the builder.
                if (!string.IsNullOrEmpty(View.m_txtUsername.Text))
                {
                    m_ConnString.UserID = View.m_txtUsername.Text;
                }
            };
            View.m_txtPassword.TextChanged += (w, x) =>
            {
                // Typed passwords reach the builder only while save-password is checked.
                if (!string.IsNullOrEmpty(View.m_txtPassword.Text) && View.m_chkSavePswd.Checked)
                {
                    m_ConnString.Password = View.m_txtPassword.Text;
                }
            };
        }

        protected override void DecorateView()
        {
            View.m_chkSavePswd.Enabled = View.m_rbSqlAuth.Checked;
            View.Prompt_Username.Enabled = View.m_rbSqlAuth.Checked;
            View.Prompt_Password.Enabled = View.m_rbSqlAuth.Checked;
            View.m_txtUsername.Enabled = View.m_rbSqlAuth.Checked;
            View.m_txtPassword.Enabled = View.m_rbSqlAuth.Checked;
            View.m_chkSavePswd.Enabled = View.m_rbSqlAuth.Checked;
            // If neither radio is checked, both branches are skipped and the builder's security
            // settings stay as they were.
            if (View.m_rbWindowsAuth.Checked)
            {
                this.m_ConnString.IntegratedSecurity = true;
                this.m_ConnString.PersistSecurityInfo = false;
                View.m_txtPassword.ResetText();
                View.m_txtPassword.ResetText();
                this.m_ConnString.UserID = "";
                this.m_ConnString.Password = "";
            }
            if (View.m_rbSqlAuth.Checked)
            {
                this.m_ConnString.IntegratedSecurity = false;
                this.m_ConnString.PersistSecurityInfo = true;
                if (!string.IsNullOrEmpty(View.m_txtUsername.Text))
                {
                    m_ConnString.UserID = View.m_txtUsername.Text;
                }
                if (!string.IsNullOrEmpty(View.m_txtPassword.Text) && View.m_chkSavePswd.Checked)
                {
                    m_ConnString.Password = View.m_txtPassword.Text;
                }
            }
        }

        protected override void LoadView()
        {
            if (m_ConnString.PersistSecurityInfo && !string.IsNullOrEmpty(m_ConnString.UserID))
            {
                // Checking the radio, if it was unchecked, raises CheckedChanged, which reruns
                // DecorateView and switches the builder to SQL authentication; the password is not
                // restored.
                View.m_rbSqlAuth.Checked = true;
                View.m_txtUsername.Text = m_ConnString.UserID;
            }
        }

        #endregion
    }
}
