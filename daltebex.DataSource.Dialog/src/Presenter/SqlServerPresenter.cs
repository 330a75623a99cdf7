/*
 * Fills the server combo from the network enumeration of SQL Server instances and copies the
 * chosen or typed name into the shared builder's DataSource. Enumeration runs lazily, on a
 * drop-down of an empty list and on each Refresh, not when the presenter is built. Every committed
 * selection or text edit raises ServerAccepted, so the owning dialog can invalidate its test and
 * re-enable its controls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using daltebex.DataSource.Dialog.View;
using System.IO;
using daltebex.CommonX;
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.DataSource.Dialog.Presenter
{
    internal sealed class SqlServerPresenter : BasePresenter<SqlServerView>
    {
        /// <summary>
        /// Raised after DataSource is updated, both on a selection commit and on every text change.
        /// </summary>
        internal event EventHandler ServerAccepted;

        internal SqlServerPresenter(SqlServerView view, SqlConnectionStringBuilder connectionString):base(view)
        {
            Guard.ArgumentNotNull(connectionString, "SQL Server Builder");
            m_ConnString = connectionString;
        }

        #region Instance Variables

        private SqlConnectionStringBuilder m_ConnString;

        #endregion

        #region Overriden methods

        protected override void DecorateView()
        {
            // FillList adds names to those already listed without clearing them; Refresh clears
            // the list first.
            if (m_ConnString != null)
            {
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                // load the list with available SQL Servers
                this.FillList();
                // With exactly one server found it is selected; otherwise the box is cleared,
                // which through TextChanged also empties DataSource.
                if (View.m_CmbServers.Items.Count == 1)
                {
                    View.m_CmbServers.SelectedIndex = 0;
                }
                else
                {
                    View.m_CmbServers.Text = "";
                    View.m_CmbServers.SelectedIndex = -1;
                }
                Cursor.Current = current;
            }
        }

        protected override void SetEventHadling()
        {
            // Event handling for Refresh button
            View.m_btnRefresh.Click += (w, x) =>
            {
                this.View.m_CmbServers.Items.Clear();
                this.DecorateView();
                // Reopens the list when several servers were found and none is selected; for
                // example, three results leave the index at -1 and drop the list down.
                this.View.m_CmbServers.DroppedDown = (this.View.m_CmbServers.SelectedIndex == -1) && (this.View.m_CmbServers.Items.Count > 1);
            };

            // Event handling for selected index change
            View.m_CmbServers.SelectionChangeCommitted += (w, x) =>
            {
                m_ConnString.DataSource = View.m_CmbServers.Text;
                if (this.ServerAccepted != null)
                {
                    this.ServerAccepted(this, EventArgs.Empty);
                }
            };
            View.m_CmbServers.TextChanged += (w, x) =>
            {
                this.m_ConnString.DataSource = View.m_CmbServers.Text;
                if (this.ServerAccepted != null)
                {
                    this.ServerAccepted(this, EventArgs.Empty);
                }
            };

            // Event handling for dropdown
            View.m_CmbServers.DropDown += (w, x) =>
            {
                // Only an empty list is enumerated, so later drop-downs reuse the names already
                // loaded.
                if (View.m_CmbServers.Items.Count == 0)
                {
                    this.DecorateView();
                }
            };
            View.m_CmbServers.DropDownClosed += (w, x) =>
            {
                // Closing without a selection reopens the list while more than one choice exists;
                // with one or no entries it stays closed.
                View.m_CmbServers.DroppedDown = View.m_CmbServers.SelectedIndex == -1 && View.m_CmbServers.Items.Count > 1;
            };
        }

        protected override void LoadView()
        {
            if (!string.IsNullOrEmpty(m_ConnString.DataSource))
            {
                // Setting Text raises TextChanged, which writes the same value back and fires
                // ServerAccepted.
                View.m_CmbServers.Text = m_ConnString.DataSource;
            }
        }

        private void FillList()
        {
            // GetDataSources queries the network for visible instances and can take noticeable
            // time.
            DataTable dt = SqlDataSourceEnumerator.Instance.GetDataSources();

            // iterate through dt rows
            foreach (DataRow dr in dt.Rows)
            {
                // From the data of the instance create a server name
                string servername = Path.Combine(dr["ServerName"].ToString(), dr["InstanceName"].ToString());

                // Add the server name to the comobobox, as long as the list doesn't already
                // contain the server
                if (!View.m_CmbServers.Items.Contains(servername))
                {
                    View.m_CmbServers.Items.Add(servername);
                }
            }
        }

        #endregion
    }
}
