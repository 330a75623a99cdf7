/*
 * Stores a finished statement document in the wbDbCla database and clears provisioning details
 * from a wbDB record for the statement delivery worker. Storing reads the whole file into memory,
 * inserts it into BlobStorage on one connection and reads the new id back through OUTPUT, then
 * opens a second connection for the PWNDT link row. Which form of that row's insert runs is
 * decided on the server at execution time, by whether the table has a ClaSysID column. Clearing
 * blanks the credential and identity fields of the stored row and saves at once through the given
 * context.
 */
using NLog;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using daltebex.CommonX.Enumerations;
using daltebex.Shasta.Framework;

namespace daltebex.DABOEF.MDSM
{
    /// <summary>
    /// Manages the MDSM Service on the host server and communicates with dataBase wbDB
    /// </summary>
    public partial class Manager : MDSMManagerBase
    {
        public partial class ThreadMdEDocsStatementDelivery
        {
            private static readonly Logger logger = LogManager.GetCurrentClassLogger();

            public static readonly string pdfStatementDeliveryFolderName = "DownloadPDF";
            public static readonly string xmlStatementDeliveryFolderName = "DownloadXML";

            /// <summary>
            /// Files one finished statement document: the file bytes go into BlobStorage, then a
            /// PWNDT row links that blob to the job fields from the queue message. Does nothing
            /// when the connection string is null or empty. A failure is logged at Info level, the
            /// file is deleted so that the retried message downloads and files it again, and the
            /// failure is rethrown to the caller.
            /// </summary>
            private void LoadInfoToWbdbClaTables(string connectionString, string relativePathToFile, PWNDT blobType, PostageStatementReadyQMsg message, long claSysID)
            {
                try
                {
                    if (!string.IsNullOrEmpty(connectionString))
                    {
                        byte[] fileData;
                        // A missing file throws here and reaches the outer catch; File.Delete does
                        // not throw for a missing file, so the original error is the one rethrown.
                        using (FileStream fs = new FileStream(relativePathToFile, FileMode.Open, FileAccess.Read))
                        {
                            using (var binaryReader = new BinaryReader(fs))
                            {
                                // The length is cast to int, so the whole file is read only when
                                // its size fits in an int, that is under 2 GB.
                                fileData = binaryReader.ReadBytes((int)fs.Length);
                            }
                        }
                        // Stays 0 when the insert returns no value, and the link row is then
                        // written with BlobStorageID 0.
                        var blobStorageId = (long) 0;
                        // SiteID is always 0, both dates come from the server clock, and the path
                        // string exactly as passed is stored as FileNameOnServer. OUTPUT makes
                        // ExecuteScalar return the new row's BlobStorageID.
                        var sqlInsertBlob = @"
  INSERT INTO [wbDbCla].[dbo].[BlobStorage]
             ([CreateDate]
             ,[BlobData]
             ,[SiteID]
             ,[CreateTime]
             ,[BlobType]
             ,[FileNameOnServer])
  OUTPUT Inserted.BlobStorageID
       VALUES
             (GETDATE(), @File, 0, GETDATE(), @BlobType, @FileNameOnServer)";
                        using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                        {
                            using (SqlCommand sqlInsertBlobCommand = new SqlCommand(sqlInsertBlob, sqlConnection))
                            {
                                sqlConnection.Open();
                                // The binary parameter is sized to the exact byte count of the
                                // file.
                                sqlInsertBlobCommand.Parameters.Add("@File", SqlDbType.VarBinary, fileData.Length).Value = fileData;
                                sqlInsertBlobCommand.Parameters.AddWithValue("@BlobType", blobType.ToString());
                                sqlInsertBlobCommand.Parameters.AddWithValue("@FileNameOnServer", relativePathToFile);
                                var retBlobStorageId = sqlInsertBlobCommand.ExecuteScalar();
                                if (retBlobStorageId != null)
                                {
                                    try
                                    {
                                        // Convert.ToInt64 accepts the id whatever integer type the
                                        // column returns; a value it cannot convert is logged and
                                        // rethrown.
                                        blobStorageId = Convert.ToInt64(retBlobStorageId);
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Info($"Could not convert result of Excecute scalar operation to long. SQL Command: {sqlInsertBlob}. Error {ex.Message}");
                                        throw;
                                    }
                                }
                            }
                        }
                        // A ClaSysID of 0 in the queue message counts as not set, and the caller's
                        // claSysID is used instead.
                        var claSysIdtoSet = message.ClaSysID;
                        if (claSysIdtoSet == 0)
                        {
                            logger.Debug($"ClaSysID is not populated in queue message. Will try to use ClaSysID = '{claSysID}' from wbdb");
                            claSysIdtoSet = claSysID;
                        }
                        var startOfInsertStatement = @"
		INSERT INTO [wbDbCla].[dbo].[PWNDT]
             ([BlobStorageID]
             ,[CompanyID]
             ,[CompanyLocID]
             ,[DocType]
             ,[JobID]
             ,[CRID]
             ,[PSID]
             ,[JobNo]
             ,[MailOwnerName]";
                        var endOfInsertWithClsaIdStatement = ",[ClaSysID]";
                        var remainingValues = @")
       VALUES
             (@BlobStorageID, @CompanyID, @CompanyLocID, @DocType, @JobID, @CRID, @PSID, @JobNo, @MailOwnerName";
                        var claSysIdValues = ", @ClaSysID";
                        // Both variants are built from the same pieces; the second only adds the
                        // ClaSysID column and its @ClaSysID value.
                        var insertCommandWithoutClaSysId = $"{startOfInsertStatement}{remainingValues})";
                        var insertCommandWithClaSysId = $"{startOfInsertStatement}{endOfInsertWithClsaIdStatement}{remainingValues}{claSysIdValues})";
                        // The two statements are embedded as N'...' literals in one batch, while
                        // the message values travel only as parameters. Every parameter is
                        // declared nvarchar(max), and the server converts each to its column type
                        // on insert. COL_LENGTH returns NULL when the column is absent, so such a
                        // table gets the insert without ClaSysID; sp_executesql accepts the unused
                        // @ClaSysID passed to that form.
                        string sqlInsertPwndt = string.Format(@"
USE wbDbCla 
declare @sqlInsert1 nvarchar(4000);
declare @sqlInsert2 nvarchar(4000);
declare @params nvarchar(4000) = N'@BlobStorageID nvarchar(max), @CompanyID nvarchar(max), @CompanyLocID nvarchar(max), @DocType nvarchar(max), @JobID nvarchar(max), @CRID nvarchar(max), @PSID nvarchar(max), @JobNo nvarchar(max), @MailOwnerName nvarchar(max), @ClaSysID nvarchar(max)';
SET @sqlInsert1 = N'{0}';
SET @sqlInsert2 = N'{1}';
IF COL_LENGTH('[wbDbCla].[dbo].[PWNDT]','ClaSysID') IS NULL
	BEGIN
		EXEC sp_executesql @sqlInsert1, @params, @BlobStorageID, @CompanyID, @CompanyLocID, @DocType, @JobID, @CRID, @PSID, @JobNo, @MailOwnerName, @ClaSysID;
	END
ELSE 
	BEGIN 
		EXEC sp_executesql @sqlInsert2, @params, @BlobStorageID, @CompanyID, @CompanyLocID, @DocType, @JobID, @CRID, @PSID, @JobNo, @MailOwnerName, @ClaSysID;
	END", insertCommandWithoutClaSysId, insertCommandWithClaSysId);

                        using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                        {
                            using (SqlCommand sqlInsertPwndtCommand = new SqlCommand(sqlInsertPwndt, sqlConnection))
                            {
                                sqlConnection.Open();
                                // Each value is formatted into a string, so a null message field
                                // is sent as an empty string, not as NULL.
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@BlobStorageID", $"{blobStorageId}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@CompanyID", $"{message.CompanyID}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@CompanyLocID", $"{message.CompanyLocID}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@DocType", blobType.ToString());
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@JobID", $"{message.JobID}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@CRID", $"{message.MailOwnerCRID}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@PSID", $"{message.PSID}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@JobNo", $"{message.JobNo}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@MailOwnerName", $"{message.MailOwnerName}");
                                sqlInsertPwndtCommand.Parameters.AddWithValue("@ClaSysID", $"{claSysIdtoSet}");
                                sqlInsertPwndtCommand.ExecuteNonQuery();
                            }
                        }
                        logger.Debug("Data has been loaded to wbdbCla tables");
                    }
                }
                catch (Exception ex)
                {
                    logger.Info($"Can not load information to wbdbCla tables. Error: {ex.Message}");
                    File.Delete(relativePathToFile);
                    throw;
                }
            }

            /// <summary>
            /// Looks the row up by ProvisionInfoID in the given context rather than changing the
            /// passed object, and only logs when no row matches. Ids are set to 0, text fields to
            /// empty strings rather than null, and IsProvisioned to false before SaveChanges writes
            /// them.
            /// </summary>
            private void ClearProvisionInfo(ProvisionInfo provision, wbDBEntities context)
            {
                var itemFromDb = context.ProvisionInfoes.Where(p => p.ProvisionInfoID == provision.ProvisionInfoID).FirstOrDefault();
                if (itemFromDb != null)
                {
                    logger.Debug("Clearing Provisioning information");
                    itemFromDb.ApiAccessID = string.Empty;
                    itemFromDb.ApiKey = string.Empty;
                    itemFromDb.ApplicationName = string.Empty;
                    itemFromDb.CompanyID = 0;
                    itemFromDb.CompanyLocID = 0;
                    itemFromDb.CRID = string.Empty;
                    itemFromDb.IsProvisioned = false;
                    itemFromDb.NameCompany = string.Empty;
                    itemFromDb.NameLocation = string.Empty;
                    itemFromDb.PCSSent = string.Empty;
                    itemFromDb.PCSTaken = string.Empty;
                    itemFromDb.RequestorID = 0;
                    itemFromDb.State = string.Empty;
                    itemFromDb.ZipCode = string.Empty;
                    context.SaveChanges();
                    logger.Debug("Provisioning information has been cleared from database.");
                }
                else
                {
                    logger.Debug("Provisioning information does not exist in database. Can not clear.");
                }
            }
        }
    }
}
