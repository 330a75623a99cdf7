using System;
using System.IO;
using System.Text;

using NLog;
using System.Windows.Forms;
using System.Data.SqlClient;

using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.PlugIns
{
	/// <summary>
    /// METHODS TO TEST FILE, FOLDER AND DATABASE ACCESS
    /// </summary>
	public class ConfigurationTestHelpers
	{
		// create instance of Logger
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Test SQL connectivity and a query against a database table
		/// </summary>
		/// <param name="serverInstance"></param>
		/// <param name="dbName"></param>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public string TestDBConnection(string serverInstance, string dbName, string tableName)
		{
			bool successfulTest = true;

			StringBuilder testResults = new StringBuilder();
			SqlConnectionStringBuilder bldr = new SqlConnectionStringBuilder();
			string errMsg = null;

			daltebex.Helpers.Data.DbHelperInstance dbHelper = new Helpers.Data.DbHelperInstance();

			// Windows authentication is used, so the results reflect the rights of the account
			// running this process, not of any SQL login.
			bldr.DataSource = serverInstance;
			bldr.InitialCatalog = dbName;
			bldr.IntegratedSecurity = true;

			if (dbHelper.SQLTestConnection(bldr.ToString()))
			{
				testResults.AppendLine("Successfully connected to database '" + dbName + "' (indicates access to DB server).");
			}
			else
			{
				successfulTest = false;
				testResults.AppendLine("Could not connect to database '" + dbName + "'.");
				testResults.AppendLine("\tReason: " + dbHelper.SqlConnectionErrorMessage);
			}

			// The table read is only attempted after a successful connection; after a failed
			// connection the result holds just the connection lines.
			if (successfulTest)
			{

				try
				{
					// The table name is bracket-quoted part by part so a schema-qualified name
					// still resolves, e.g. "dbo.Orders" becomes "[dbo].[Orders]".
					string sql = "SELECT top 1 * from " + QuoteTableName(tableName);
                  // A reader with no columns counts as a failed read; errMsg stays null in that
                  // case, so no reason line is written.
                  if (dbHelper.ExecuteQueryDataReader(sql, bldr.ToString()).FieldCount < 1)
                  {
						// treat this as failure - no columns retrieved
						successfulTest = false;
                  }
				}
				catch (Exception exc)
				{
					successfulTest = false;
					errMsg = "Reason: " + exc.GetExceptionMessage();
               }
               finally
               {
						// Runs on success and on exception so the reader opened by the query is
						// always closed.
						dbHelper.CloseDataReader();
					}

					if (successfulTest)
					{
						testResults.AppendLine("Successfully retrieved a row of data from database table '" + tableName + "' (indicates read access to DB tables).");
					}
					else
					{
						testResults.AppendLine("Could not retrieve a row of data from database table '" + tableName + "'.");
						if (string.IsNullOrEmpty(errMsg).Equals(false))
						{
							testResults.AppendLine("\t" + errMsg);
						}
					}
				}
			return testResults.ToString();
		}

		/// <summary>
		/// Quote each part of a (possibly schema-qualified) table name as a SQL identifier
		/// </summary>
		/// <param name="tableName">table name, optionally with database and schema parts</param>
		/// <returns>quoted table name</returns>
		private static string QuoteTableName(string tableName)
		{
			// Null or empty is passed through unchanged.
			if (string.IsNullOrEmpty(tableName))
			{
				return tableName;
			}

			string[] parts = tableName.Split('.');
			for (int i = 0; i < parts.Length; i++)
			{
				string part = parts[i].Trim();
				// Empty parts stay empty so the default-schema form survives, e.g. "MyDb..Orders"
				// becomes "[MyDb]..[Orders]".
				if (part.Length == 0)
				{
					parts[i] = part;
					continue;
				}
				// An already bracketed part is unwrapped and unescaped first so it is not quoted
				// twice, e.g. "[My]]Tab]" becomes "My]Tab" and then again "[My]]Tab]".
				if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
				{
					part = part.Substring(1, part.Length - 2).Replace("]]", "]");
				}
				// Any closing bracket is doubled so it cannot end the identifier, e.g. "a]b"
				// becomes "[a]]b]".
				parts[i] = "[" + part.Replace("]", "]]") + "]";
			}
			return string.Join(".", parts);
		}

		/// <summary>
		/// Create a temporary table, leaves no SQL turds by dropping the temp database.
		/// 
		/// WARNING: if dropped the full database, instead of forcing a one user access, it could cause problems with possible ADO.Net connection pooling mechanism
		/// </summary>
		/// <param name="serverInstance">including server name</param>
		/// <returns>string of details on what is being tested and results of attempt</returns>
		public string TestDBCreation(string serverInstance)
		{
			bool successfulTest = false;
			// A fresh GUID avoids clashing with existing databases; its hyphens make the brackets
			// required in every statement below.
			string tempDbName = Guid.NewGuid().ToString();
			string sql;
			StringBuilder testResults = new StringBuilder();
			SqlConnectionStringBuilder bldr = new SqlConnectionStringBuilder();

			daltebex.Helpers.Data.DbHelperInstance dbHelper = new Helpers.Data.DbHelperInstance();

			bldr.DataSource = serverInstance;
			// Connects to master because the temporary database does not exist yet; the table is
			// then addressed by its three-part name.
			bldr.InitialCatalog = "master";
			bldr.IntegratedSecurity = true;

			try
			{
				sql = "CREATE DATABASE [" + tempDbName + "];";
				dbHelper.SqlExecuteNonQuery(sql, bldr.ToString());

				testResults.AppendLine("Successfully created a temporary database (indicates admin access to DB server).");
				successfulTest = true;
			}
			catch (Exception exc)
			{
				testResults.AppendLine("Could not create a temporary database.");
				testResults.AppendLine("\tReason: " + exc.GetExceptionMessage());
			}

			// successfulTest is not cleared when table creation fails, so the drop below runs
			// whenever the database itself was created.
			if (successfulTest)
			{
				try
				{
					sql = "CREATE TABLE [" + tempDbName + "].[dbo].[MyTemp] ([JOBID] char(8) COLLATE SQL_Latin1_General_CP1_CI_AS,[RowNum] [int] IDENTITY(1,1),CONSTRAINT [PK_MyTemp_RowNum] PRIMARY KEY CLUSTERED ( [RowNum] ASC ) )";
					dbHelper.SqlExecuteNonQuery(sql, bldr.ToString());

					testResults.AppendLine("Successfully created a table within temporary database.");
				}
				catch (Exception exc)
				{
					testResults.AppendLine("Could not create a table within temporary database.");
					testResults.AppendLine("\tReason: " + exc.GetExceptionMessage());
				}
			}

			if (successfulTest)
			{
				// remove the database to leave no turds
				try
				{
					// SINGLE_USER with ROLLBACK IMMEDIATE ends other sessions, such as pooled
					// connections, that would otherwise make DROP DATABASE fail because the
					// database is in use. The EXISTS check makes the drop a no-op if the database
					// is already gone.
					sql = "IF  EXISTS (SELECT name FROM sys.databases WHERE name = N'" + tempDbName + "')" + Environment.NewLine +
						 " Begin " + Environment.NewLine +
						 " alter database [" + tempDbName + "] set SINGLE_USER with ROLLBACK IMMEDIATE" + Environment.NewLine +
						 " DROP DATABASE [" + tempDbName + "]" + Environment.NewLine +
						 " End";

					dbHelper.SqlExecuteNonQuery(sql, bldr.ToString());

					testResults.AppendLine("Successfully dropped temporary database.");
				}
				catch (Exception exc)
				{
					testResults.AppendLine("Could not drop temporary database.");
					testResults.AppendLine("\tReason: " + exc.GetExceptionMessage());
				}
			}
			return testResults.ToString();
		}

		/// <summary>
		/// Tests if the file exists, then tests access to the file
		/// </summary>
		/// <param name="fileFullName">file (full path and name) to test</param>
		/// <returns>details on what is being tested and results of attempt</returns>
		public string TestFileExists(string fileFullName)
		{
			StringBuilder testResults = new StringBuilder();

			try
			{
				// File.Exists also returns false when the path is invalid or the caller lacks
				// permission, so "does not exist" can also mean no access.
				if (File.Exists(fileFullName))
				{
					testResults.AppendLine("File '" + fileFullName + "' exists (indicates access to this folder).");

					try
					{
						// Opening for read proves read rights beyond the existence check; the
						// stream is closed at once.
						using (FileStream fs = new FileStream(fileFullName, FileMode.Open, FileAccess.Read))
						{
							fs.Close();
							testResults.AppendLine("Successfully opened file '" + fileFullName + "' for reading (indicates access to this file).");
						}
					}
					catch (Exception exc)
					{
						testResults.AppendLine("Could not open file '" + fileFullName + "' for reading.");
						testResults.AppendLine("\tReason: " + exc.GetExceptionMessage());
					}

				}
				else
				{
					testResults.AppendLine("File '" + fileFullName + "' does not exist.");
				}
			}
			catch (Exception exc)
			{
				testResults.AppendLine("Could not access file '" + fileFullName + "'.");
				testResults.AppendLine("\tReason: " + exc.GetExceptionMessage());
			}
			return testResults.ToString();
		}

		/// <summary>
		/// Tests if the folder exists, then tests access to the folder
		/// </summary>
		/// <param name="folderFullPath">folder (full path) to test</param>
		/// <returns>details on what is being tested and results of attempt</returns>
		public string TestFolderExists(string folderFullPath)
		{
			StringBuilder testResults = new StringBuilder();
			try
			{
				if (Directory.Exists(folderFullPath))
				{
					testResults.AppendLine("Folder '" + folderFullPath + "' exists (indicates access to this disk drive).");

               try
               {
						// A GUID file name cannot collide with an existing file; the file is
						// deleted right after writing so nothing is left in the folder.
						string filePath = Path.Combine(folderFullPath, Guid.NewGuid().ToString() + ".tmp");
                  using (StreamWriter sw = new StreamWriter(filePath))
                  {
                     sw.Write(testResults);
                     sw.Close();
                     File.Delete(filePath);
                  }
						testResults.AppendLine("Successfully created a temporary file within folder '" + folderFullPath + "' (indicates read-write access to this folder).");
						
					}
               catch (Exception exc)
               {
						testResults.AppendLine("Could not create a temporary file within folder '" + folderFullPath + "'.");
						testResults.AppendLine("\tReason: " + exc.GetExceptionMessage());
					}
				}
				else
				{
					testResults.AppendLine("Folder '" + folderFullPath + "' does not exist.");
				}
			}
			catch (Exception exc)
			{
				testResults.AppendLine("Could not access folder '" + folderFullPath + "'.");
				testResults.AppendLine("\tReason: " + exc.GetExceptionMessage());
			}
			return testResults.ToString();
		}

      /// <summary>
      /// Write a test results text file and launch the file using Notepad
      /// </summary>
      /// <param name="fileFullName"></param>
      /// <param name="testResults"></param>
      public void WriteAndDisplayTestResultsFile(string fileFullName, string testResults)
      {
			try
			{
				// WriteTestResultsFile logs its own failures instead of throwing, so Notepad is
				// still started even if the write failed.
				WriteTestResultsFile(fileFullName, testResults);
            System.Diagnostics.ProcessStartInfo psi
               = new System.Diagnostics.ProcessStartInfo();

            psi.FileName = "Notepad.exe";
            // Quoted so a path containing spaces reaches Notepad as one argument.
            psi.Arguments = "\"" + fileFullName + "\"";
            psi.CreateNoWindow = true;

            System.Diagnostics.Process.Start(psi);
			}
         catch (Exception ex)
         {
				// Errors are logged, never thrown to the caller.
				logger.ErrorException("[WriteAndDisplayTestResultsFile] failed", ex);
			}
		}

      /// <summary>
      /// Write a test results text file
      /// </summary>
      /// <param name="fileFullName"></param>
      /// <param name="testResults"></param>
      public void WriteTestResultsFile(string fileFullName, string testResults)
      {
			try
			{
				// Overwrites any existing file at this path; failures are only logged.
				using (StreamWriter sw = new StreamWriter(fileFullName))
				{
					sw.Write(testResults);
					sw.Close();
				}
			}
         catch (Exception ex)
         {
				logger.ErrorException("[WriteTestResultsFile] failed", ex);
			}
		}

      /// <summary>
      /// Read a test results text file
      /// </summary>
      /// <param name="fileFullName"></param>
      public string ReadTestResultsFile(string fileFullName)
      {
			// Stays empty when the file cannot be read; failures are only logged.
			string testResults = string.Empty;
			try
			{
				using (StreamReader sr = new StreamReader(fileFullName))
				{
					testResults = sr.ReadToEnd();
					sr.Close();
				}
			}
         catch (Exception ex)
         {
				logger.ErrorException("[ReadTestResultsFile] failed", ex);
			}
			return testResults;
		}

	}
}
