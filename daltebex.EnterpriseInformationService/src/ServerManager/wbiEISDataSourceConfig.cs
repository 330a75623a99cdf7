using System;
using System.Data.SqlClient;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Settings of a SQL Server connection (a wrapper over SqlConnectionStringBuilder).
    /// ToString() gives the settings without credentials; GetString(true) keeps them.
    /// </summary>
    public sealed class wbiEISDataSourceConfig
    {
        #region private_fields
        private SqlConnectionStringBuilder m_Builder = new SqlConnectionStringBuilder();
        #endregion

        #region properties
        public string ApplicationName
        {
            get { return m_Builder.ApplicationName; }
            set { m_Builder.ApplicationName = value; }
        }

        public string WorkstationID
        {
            get { return m_Builder.WorkstationID; }
            set { m_Builder.WorkstationID = value; }
        }
        #endregion

        #region methods
        /// <summary>
        /// Lays the given settings over the current ones.
        /// </summary>
        public void BuildConnectionString(string connectionString)
        {
            BuildConnectionString(connectionString, false);
        }

        /// <summary>
        /// replace: the current settings are dropped first; otherwise the given ones are laid over them.
        /// </summary>
        public void BuildConnectionString(string connectionString, bool replace)
        {
            BuildConnectionString(new SqlConnectionStringBuilder(connectionString ?? String.Empty), replace);
        }

        public void BuildConnectionString(SqlConnectionStringBuilder builder, bool replace)
        {
            if (replace)
            {
                m_Builder.Clear();
            }
            if (builder != null)
            {
                foreach (string key in builder.Keys)
                {
                    if (builder.ShouldSerialize(key))
                    {
                        m_Builder[key] = builder[key];
                    }
                }
            }
        }

        /// <summary>
        /// The connection string; withCredentials false leaves out the user and password.
        /// </summary>
        public string GetString(bool withCredentials)
        {
            if (withCredentials)
            {
                return m_Builder.ConnectionString;
            }
            SqlConnectionStringBuilder plain = new SqlConnectionStringBuilder(m_Builder.ConnectionString);
            plain.Remove("User ID");
            plain.Remove("Password");
            return plain.ConnectionString;
        }

        public override string ToString()
        {
            return GetString(false);
        }
        #endregion
    }
}
