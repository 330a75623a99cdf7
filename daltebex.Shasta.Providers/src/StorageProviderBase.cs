/*
 * Wraps two storage back ends: an Azure table context that reads and writes entities in tables
 * named after their CLR type, and an abstract base whose public methods each run one WinSCP file
 * operation. Each SFTP method turns the caller's ISFTPOptions into SessionOptions through
 * SetSFTPSessionOptions, and uploads and downloads also build TransferOptions through
 * SetSFTPTransferOptions. The method then opens a new Session inside a using block, so nothing is
 * shared between calls and the session is disposed even when an exception escapes. The library's
 * result is copied into an SFTPTransferResult, with destinations or file names in Messages and
 * failure messages in Errors.
 */
using System.Linq;
using System.Text;
using daltebex.Shasta.Framework;
using ScrappyDB;
using Amazon;
using Microsoft.WindowsAzure.StorageClient;
using System.Data.Services.Client;
using WinSCP;
using FilePermissions = WinSCP.FilePermissions;
using System.Linq.Expressions;

namespace daltebex.Shasta.Providers {
	/// <summary>
	/// Internal use only.
	/// Azure storage context.
	/// </summary>
	internal class StorageContext : TableServiceContext {
		public StorageContext(string baseAddress, Microsoft.WindowsAzure.StorageCredentials credentials) : base(baseAddress, credentials) {
			
		}
		/// <summary>
		/// The query carries no server-side filter, so Execute pulls every entity in the table
		/// named typeof(T).Name into memory, and any LINQ the caller chains onto the returned
		/// IQueryable runs locally over that full set.
		/// </summary>
		public IQueryable<T> GetEntities<T>() {
			//Azure does not accept ToUpper or ToLower in a query so we need to do it manually
			//first load all entities and process in a Linqueable form
			DataServiceQuery<T> query = this.CreateQuery<T>(typeof(T).Name);
			CloudTableQuery<T> tse = new CloudTableQuery<T>(query);
			return tse.Execute().AsQueryable();
		}
		public void Save(IStorageEntity entity) {
			// The table name comes from the entity's runtime type, so a subclass instance goes to
			// a table named after the subclass and is read back only by GetEntities of that same
			// type.
			this.AddObject(entity.GetType().Name, entity);
			this.SaveChanges();
		}
		public void Update(IStorageEntity entity) {
			// UpdateObject works only on an entity this context is already tracking, meaning one
			// loaded or added through this same instance; SaveChanges then commits at once.
			this.UpdateObject(entity);
			this.SaveChanges();
			
		}
		public void Delete(IStorageEntity entity) {
			// As with Update, the entity must be tracked by this context; the delete is sent
			// straight away rather than batched.
			this.DeleteObject(entity);
			this.SaveChanges();
		}
	}
	/// <summary>
	/// Base class for daltebex.Shasta.StorageProvider;
	/// Provides a set of default methods performing common data storage opertions
	/// </summary>
	public abstract class StorageProviderBase {
		/// <summary>
		/// Queries the FTP server for a specific file.
		/// </summary>
		/// <param name="options">An <see cref="ISFTPOptions"/> object describing connection options</param>
		/// <returns>true if file exists, false otherwise</returns>
		public bool SFTP_FileExists(ISFTPOptions options) {
			SessionOptions connOptions = this.SetSFTPSessionOptions(options);
			bool exists = false;
			SFTPTransferResult transferResults = new SFTPTransferResult();

			// Open connects and authenticates; its exceptions are not caught here and reach the
			// caller, while the using block still disposes the session.
			using (Session session = new Session()) {
				session.Open(connOptions);
				// RemotePath is treated as a single file path here; the result is the method's
				// only output.
				exists = session.FileExists(options.RemotePath);
			}
			return exists;
		}
		/// <summary>
		///  Queries the FTP server for a list of documents in a specified path.
		/// </summary>
		/// <param name="options">An <see cref="ISFTPOptions"/> object describing connection options</param>
		public SFTPTransferResult SFTP_ListFiles(ISFTPOptions options) {
			SessionOptions connOptions = this.SetSFTPSessionOptions(options);
			SFTPTransferResult transferResults = new SFTPTransferResult();
			RemoteDirectoryInfo dirs;

			using (Session session = new Session()) {
				session.Open(connOptions);
				// Only FullName of each entry is kept, so the caller gets full remote paths in
				// Messages; Success is not set by this method.
				dirs = session.ListDirectory(options.RemotePath);
				foreach (RemoteFileInfo file in dirs.Files) {
					transferResults.Messages.Add(file.FullName);
				}
			}
			return transferResults;
		}
		/// <summary>
		/// Stores files on a remote directory
		/// </summary>
		/// <param name="options">An <see cref="ISFTPOptions"/> object describing connection options</param>
		public SFTPTransferResult SFTP_PutFiles(ISFTPOptions options) {	
			TransferOptions transferOptions = this.SetSFTPTransferOptions(options);
			SessionOptions connOptions = this.SetSFTPSessionOptions(options);
			TransferOperationResult transferResult;
			SFTPTransferResult transferResults = new SFTPTransferResult();

			using (Session session = new Session()) {
				session.Open(connOptions);
				// The third argument false keeps the local source files after upload.
				transferResult = session.PutFiles(options.LocalPath, options.RemotePath, false, transferOptions);
				transferResults.Success = transferResult.IsSuccess;
				// Only one list is filled: on success every transfer's destination goes into
				// Messages, and on failure only error messages are kept, so files that did upload
				// in a partly failed run are not reported.
				if (transferResult.IsSuccess) {
					foreach (TransferEventArgs transfer in transferResult.Transfers) {
						transferResults.Messages.Add(transfer.Destination);
					}
				} else {
					foreach (SessionRemoteException failure in transferResult.Failures) {
						transferResults.Errors.Add(failure.Message);
					}
				}
			}
			return transferResults;
		}
		/// <summary>
		/// Downloads files from a remote FTP server to a local folder.
		/// </summary>
		/// <param name="options">An <see cref="ISFTPOptions"/> object describing connection options</param>
		public SFTPTransferResult SFTP_GetFiles(ISFTPOptions options) {
			TransferOptions transferOptions = this.SetSFTPTransferOptions(options);
			SessionOptions connOptions = this.SetSFTPSessionOptions(options); 
			TransferOperationResult transferResult;
			SFTPTransferResult transferResults = new SFTPTransferResult();
			
			using (Session session = new Session()) {
				session.Open(connOptions);
				// false leaves the remote files in place after they are downloaded to LocalPath.
				transferResult = session.GetFiles(options.RemotePath, options.LocalPath, false, transferOptions);
				transferResults.Success = transferResult.IsSuccess;
				if (transferResult.IsSuccess) {
					foreach (TransferEventArgs transfer in transferResult.Transfers) {
						transferResults.Messages.Add(transfer.Destination);
					}
				} else {
					foreach (SessionRemoteException failure in transferResult.Failures) {
						transferResults.Errors.Add(failure.Message);
					}
				}
			}
			return transferResults;
		}

		/// <summary>
		/// Deletes one or more files from remote directory on an SFTP server
		/// </summary>
		/// <param name="options">An <see cref="ISFTPOptions"/> object describing connection options</param>
		/// <returns>An <see cref="SFTPTransferResult"/> listing the filenames that were successfully deleted.</returns>
		public SFTPTransferResult SFTP_DeleteFiles(ISFTPOptions options) {
			SessionOptions connOptions = this.SetSFTPSessionOptions(options);
			RemovalOperationResult removalResult;
			SFTPTransferResult transferResults = new SFTPTransferResult();
			
			using (Session session = new Session()) {
				session.Open(connOptions);
				// RemoveFiles takes RemotePath as the file pattern; Messages then holds the name
				// of each removed file when the whole removal succeeds.
				removalResult = session.RemoveFiles(options.RemotePath);
				transferResults.Success = removalResult.IsSuccess;
				if (removalResult.IsSuccess) {
					foreach (RemovalEventArgs transfer in removalResult.Removals) {
						transferResults.Messages.Add(transfer.FileName);
					}
				} else {
					foreach (SessionRemoteException failure in removalResult.Failures) {
						transferResults.Errors.Add(failure.Message);
					}
				}
			}
			return transferResults;
		}
		private SessionOptions SetSFTPSessionOptions(ISFTPOptions options) {
			SessionOptions connOptions = new SessionOptions();
			// A Protocol value matching none of these cases leaves the SessionOptions protocol at
			// its library default.
			switch (options.Protocol) {
				case FTPProtocol.SFTP:
					connOptions.Protocol = Protocol.Sftp;
					break;
				case FTPProtocol.SCP:
					connOptions.Protocol = Protocol.Scp;
					break;
				case FTPProtocol.FTP:
					connOptions.Protocol = Protocol.Ftp;
					break;
				case FTPProtocol.FTP_ES:
					// FTP_ES uses plain FTP plus explicit TLS; for example, a value of
					// FTPProtocol.FTP_ES gives Protocol.Ftp with FtpSecure.Explicit.
					connOptions.Protocol = Protocol.Ftp;
					connOptions.FtpSecure = FtpSecure.Explicit;
					break;
			}
			connOptions.HostName = options.HostName;
			connOptions.UserName = options.UserName;
			connOptions.Password = options.Password;
			// The host key fingerprint and private key path are copied as given for every
			// protocol, including the FTP ones.
			connOptions.SshHostKeyFingerprint = options.SshHostKeyFingerprint;
			connOptions.SshPrivateKeyPath = options.SshPrivateKeyPath;
			return connOptions;
		}
		private TransferOptions SetSFTPTransferOptions(ISFTPOptions options) {
			TransferOptions transferOptions = new TransferOptions();
			transferOptions.FileMask = options.FileMask;
			transferOptions.PreserveTimestamp = options.PreserveTimestamp;
			transferOptions.SpeedLimit = options.SpeedLimit;
			// A new FilePermissions is filled field by field from options.FilePermissions, which
			// must not be null or this line and the ones after it throw.
			transferOptions.FilePermissions = new FilePermissions();
			transferOptions.FilePermissions.GroupExecute = options.FilePermissions.GroupExecute;
			transferOptions.FilePermissions.GroupRead = options.FilePermissions.GroupRead;
			transferOptions.FilePermissions.GroupWrite = options.FilePermissions.GroupWrite;
			transferOptions.FilePermissions.Numeric = options.FilePermissions.Numeric;
			transferOptions.FilePermissions.Octal = options.FilePermissions.Octal;
			transferOptions.FilePermissions.OtherExecute = options.FilePermissions.OtherExecute;
			transferOptions.FilePermissions.OtherRead = options.FilePermissions.OtherRead;
			transferOptions.FilePermissions.OtherWrite = options.FilePermissions.OtherWrite;
			transferOptions.FilePermissions.SetGid = options.FilePermissions.SetGid;
			transferOptions.FilePermissions.SetUid = options.FilePermissions.SetUid;
			transferOptions.FilePermissions.Sticky = options.FilePermissions.Sticky;
			transferOptions.FilePermissions.Text = options.FilePermissions.Text;
			transferOptions.FilePermissions.UserExecute = options.FilePermissions.UserExecute;
			transferOptions.FilePermissions.UserRead = options.FilePermissions.UserRead;
			transferOptions.FilePermissions.UserWrite = options.FilePermissions.UserWrite;
			// With no default arm, an OverwriteMode outside these three cases keeps whatever the
			// new TransferOptions started with.
			switch (options.OverwriteMode) {
				case FTPOverwriteMode.Append:
					transferOptions.OverwriteMode = OverwriteMode.Append;
					break;
				case FTPOverwriteMode.Overwrite:
					transferOptions.OverwriteMode = OverwriteMode.Overwrite;
					break;
				case FTPOverwriteMode.Resume:
					transferOptions.OverwriteMode = OverwriteMode.Resume;
					break;
			}
			// Unlike the other switches, this one has a default arm, so any unlisted state maps to
			// TransferResumeSupportState.Default; options.ResumeSupport must not be null.
			switch (options.ResumeSupport.State) {
				case FTPTransferResumeSupportState.Off:
					transferOptions.ResumeSupport.State = TransferResumeSupportState.Off;
					break;
				case FTPTransferResumeSupportState.On:
					transferOptions.ResumeSupport.State = TransferResumeSupportState.On;
					break;
				case FTPTransferResumeSupportState.Smart:
					transferOptions.ResumeSupport.State = TransferResumeSupportState.Smart;
					break;
				default:
					transferOptions.ResumeSupport.State = TransferResumeSupportState.Default;
					break;
			}
			// An unlisted TransferMode keeps the TransferOptions default, the same as the
			// OverwriteMode switch.
			switch (options.TransferMode) {
				case FTPTransferMode.Ascii:
					transferOptions.TransferMode = TransferMode.Ascii;
					break;
				case FTPTransferMode.Automatic:
					transferOptions.TransferMode = TransferMode.Automatic;
					break;
				case FTPTransferMode.Binary:
					transferOptions.TransferMode = TransferMode.Binary;
					break;

			}
			return transferOptions;
		}
	}
}
