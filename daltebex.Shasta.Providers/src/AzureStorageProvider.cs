/*
 * Serves a storage provider backed by Azure Table, Blob and Queue storage, and also exposes a
 * separately created DynamoDB handle. Credentials come from the constructor or from Initialize.
 * The first use of any private accessor runs CreateContext, which builds the account, table
 * context, blob client and queue client together. On the table side, EntityFactory turns an
 * interface name into a concrete WbAzure class and makes sure a table named after that class
 * exists. The query members retype interface predicates to the concrete class and run them through
 * the one shared table context. Blob uploads choose a block size from the stream length, and queue
 * calls lower-case the queue name, create queues on demand and default the message lifetime to
 * seven days.
 */
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;
using System.Text;
using daltebex.Shasta.Framework;
using System.Linq;
using System.Data.Services.Client;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Globalization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.WindowsAzure.StorageClient.Protocol;


namespace daltebex.Shasta.Providers
{
    /// <summary>
    /// Tagged with ProviderType.WBAzure, the same value the Provider property returns, so the
    /// attribute and a live instance identify this provider the same way.
    /// </summary>
    [ExportProvider(Provider = ProviderType.WBAzure)]
    public class AzureStorageProvider : StorageProviderBase, IStorageProvider
    {
        #region Private members
        /// <summary>
        /// These four are assigned together in CreateContext and read only through the lazy private
        /// properties below, never directly by the public members.
        /// </summary>
        private CloudStorageAccount _account;
        private StorageContext _tableContext;
        private CloudBlobClient _blobClient;
        private CloudQueueClient _queueClient;
        /// <summary>
        /// CreateContext reads the account name and key only once, when the clients are first
        /// built. Changing them afterwards does not rebuild clients that already exist.
        /// </summary>
        private string _azureStorageAccountName;
        private string _azureStorageAccountKey;

        /// <summary>
        /// Created on the first read of DynamoDB and then reused for the life of this provider
        /// instance.
        /// </summary>
        private IDynamoDB _dynamoDB = null;
        #endregion

        #region Ctor
        /// <summary>
        /// Starts with a built-in account name and a key from MiscHelper, so a provider that is
        /// never initialized still connects with those values.
        /// </summary>
        public AzureStorageProvider()
        {
            IsDevelopmentMode = false;
            _azureStorageAccountName = "samplestorageacct";
            _azureStorageAccountKey = MiscHelper.AzureStorageAccountKey();
        }

        /// <summary>
        /// Maps the generic settings onto Azure terms: AccessKey becomes the account name and
        /// SecretKey becomes the account key. Call this before any table, blob or queue member,
        /// because the first such call fixes the credentials into the cached clients.
        /// </summary>
        public void Initialize(IStorageSettings settings)
        {
            _azureStorageAccountName = settings.AccessKey;
            _azureStorageAccountKey = settings.SecretKey;
        }
        #endregion

        #region IStorageProvider Members
        /// <summary>
        /// Picks the concrete class by the simple name of T, so only the interface names listed
        /// below are recognised. It ends by creating the table for the returned object, which makes
        /// a storage round trip on every call, even when the table already exists.
        /// </summary>
        public IStorageEntity EntityFactory<T>() where T : IStorageEntity
        {
            // default(T) is null for an interface type. A name that matches no case leaves entity
            // null, and CreateTableIfNotExist then throws a NullReferenceException when it calls
            // GetType on it.
            IStorageEntity entity = default(T);

            switch (typeof(T).Name)
            {
                case "IRegConfirmEntity":
                    entity = new WbAzure.RegConfirm();
                    break;
                case "INotificationAuditEntity":
                    entity = new WbAzure.NotificationAudit();
                    break;
                case "IMDJobEntity":
                    entity = new WbAzure.MDJob();
                    break;
                case "IWebinarItem":
                    entity = new WbAzure.WebinarItem();
                    break;
                case "ILogEntry":
                    entity = new WbAzure.LogEntry();
                    break;
                case "IInviteConfirmEntity":
                    entity = new WbAzure.InviteConfirmEntity();
                    break;
                case "IActionAuditLogEntity":
                    entity = new WbAzure.ActionAuditLog();
                    break;
                case "IMDCategoryMap":
                    entity = new WbAzure.MDCategoryMap();
                    break;
                case "INoticeEntry":
                    entity = new WbAzure.NoticeEntry();
                    break;
                case "IRequestorNoticeEntry":
                    entity = new WbAzure.RequestorNoticeEntry();
                    break;
                case "IPWComponentVersion":
                    entity = new WbAzure.PWComponentVersion();
                    break;
                case "IMachineIgnore":
                    entity = new WbAzure.MachineIgnore();
                    break;
                case "IStatsEntry":
                    entity = new WbAzure.StatsEntry();
                    break;
                case "IEDocsEntry":
                    entity = new WbAzure.EDocsEntry();
                    break;
                case "IEDocsReceipt":
                    entity = new WbAzure.EDocsReceipt();
                    break;
                case "IEDocsReceiptMultiple":
                    // This case takes its class from the TorroLio namespace rather than WbAzure.
                    // The table name is built from the simple class name only, so the table is
                    // named EDocsReceiptMultiple.
                    entity = new TorroLio.EDocsReceiptMultiple();
                    break;
                case "ICartLineItem":
                    entity = new WbAzure.CartLineItem();
                    break;
                case "IWebAuthVerify":
                    entity = new WbAzure.WebAuthVerify();
                    break;
                case "IAdminActionAuditEntity":
                    entity = new WbAzure.AdminActionAuditEntity();
                    break;
                case "IUserGuideInfo":
                    entity = new WbAzure.UserGuideInfo();
                    break;
                case "IProductEntry":
                    entity = new WbAzure.ProductEntry();
                    break;
                case "IArticle":
                    entity = new WbAzure.Article();
                    break;
                case "IWebinar":
                    entity = new WbAzure.Webinar();
                    break;
                case "IUpcomingWebinar":
                    entity = new WbAzure.UpcomingWebinar();
                    break;
                case "IVideo":
                    entity = new WbAzure.VideoTutorial();
                    break;
                case "IScannedCheck":
                    entity = new WbAzure.ScannedCheck();
                    break;
                case "IProductDownload":
                    entity = new WbAzure.ProductDownload();
                    break;
                case "ITestimonial":
                    entity = new WbAzure.Testimonial();
                    break;
                case "IReleaseNote":
                    entity = new WbAzure.ReleaseNote();
                    break;
                case "IWBFeed":
                    entity = new WbAzure.WBFeeds();
                    break;
                case "IWBSub":
                    entity = new WbAzure.WBSubs();
                    break;
                case "IConfirmation":
                    entity = new WbAzure.Confirmation();
                    break;
                case "IWbiWebinarFilter":
                    entity = new WbAzure.WbiWebinarFilter();
                    break;


            }
            // The table is named after the runtime class, not the interface. For IVideo that is
            // VideoTutorial and for IWBFeed it is WBFeeds. The object can be stored as soon as it
            // is returned.
            CreateTableIfNotExist(entity);
            return entity;
        }

        /// <summary>
        /// Only AddEntity ensures the table first. UpdateEntity and DeleteEntity go straight to the
        /// context, so they rely on the entity's table already being there, for example from an
        /// earlier add or factory call.
        /// </summary>
        public void AddEntity(IStorageEntity entity)
        {
            CreateTableIfNotExist(entity);
            this.TableContext.Save(entity);
        }

        public void UpdateEntity(IStorageEntity entity)
        {
            this.TableContext.Update(entity);
        }

        public void DeleteEntity(IStorageEntity entity)
        {
            this.TableContext.Delete(entity);
        }
        #endregion

        #region Provider info
        /// <summary>
        /// Fixed values that describe this provider. Provider matches the ExportProvider attribute
        /// on the class.
        /// </summary>
        public ProviderType Provider { get { return ProviderType.WBAzure; } }

        public ProviderCategory Category { get { return ProviderCategory.StorageAndQueue; } }

        public bool IsDevelopmentMode { get; set; }
        #endregion

        #region Private members
        /// <summary>
        /// Each of the four accessors checks only its own field, but CreateContext fills all four
        /// at once. Whichever accessor is touched first builds every client, and the others then
        /// find their field already set.
        /// </summary>
        private CloudStorageAccount Account
        {
            get
            {
                if (_account == null)
                {
                    CreateContext();
                }

                return _account;
            }
        }

        private StorageContext TableContext
        {
            get
            {
                if (_tableContext == null)
                {
                    CreateContext();
                }

                return _tableContext;
            }
        }

        private CloudBlobClient BlobClient
        {
            get
            {
                if (_blobClient == null)
                {
                    CreateContext();
                }

                return _blobClient;
            }
        }

        private CloudQueueClient QueueClient
        {
            get
            {
                if (_queueClient == null)
                {
                    CreateContext();
                }

                return _queueClient;
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Builds everything from the stored name and key, and the true argument selects HTTPS
        /// endpoints. The table context is built from the account's table endpoint and credentials,
        /// and the blob and queue clients come from the same account, so all three share one set of
        /// credentials.
        /// </summary>
        private void CreateContext()
        {
            StorageCredentialsAccountAndKey storageCredentials = new StorageCredentialsAccountAndKey(_azureStorageAccountName, _azureStorageAccountKey);
            _account = new CloudStorageAccount(storageCredentials, true);

            _tableContext = new StorageContext(_account.TableEndpoint.ToString(), _account.Credentials);
            _blobClient = _account.CreateCloudBlobClient();
            _queueClient = _account.CreateCloudQueueClient();

            // Set here, before the context is handed out, so every query made through the shared
            // context sees the same setting.
            _tableContext.IgnoreResourceNotFoundException = true;
        }

        /// <summary>
        /// Each time we try and save do check if we have created the table
        /// </summary>
        /// <param name="entity"></param>
        private void CreateTableIfNotExist(IStorageEntity entity)
        {
            // A new CloudTableClient is built on each call from the shared context's base URI and
            // credentials. No table client is cached between calls.
            CloudTableClient tableClient = new CloudTableClient(this.TableContext.BaseUri.ToString(), this.TableContext.StorageCredentials);
            // The table name is the simple class name: a WbAzure.ReleaseNote object goes in table
            // ReleaseNote. CreateTableIfNotExist leaves an existing table as it is.
            tableClient.CreateTableIfNotExist(entity.GetType().Name);
        }
        #endregion

        #region IProviderStorage Members

        /// <summary>
        /// Rebuilds the caller's interface-typed predicate as a lambda over WbAzure.RegConfirm by
        /// reusing its body and parameter. Expression.Lambda accepts this because RegConfirm is
        /// assignable to the parameter's interface type. The new type is needed so that Where can
        /// apply to IQueryable&lt;RegConfirm&gt;. Nothing is sent here; the filtered query runs
        /// only when the caller enumerates the result. Every other method named Query below follows
        /// the same pattern for its own class.
        /// </summary>
        public IEnumerable<IRegConfirmEntity> RegConfirmQuery(Expression<Func<IRegConfirmEntity, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.RegConfirm, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.RegConfirm>().Where(predi));
        }

        /// <summary>
        /// Returns the unfiltered queryable for the RegConfirm class. Callers can add further LINQ
        /// operators before enumerating, and each read of the getter calls GetEntities again.
        /// </summary>
        public IQueryable<IRegConfirmEntity> RegConfirms
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.RegConfirm>();
            }
            set
            {
            }
        }

        /// <summary>
        /// Maps IInviteConfirmEntity onto the class InviteConfirmEntity, so the table involved is
        /// InviteConfirmEntity.
        /// </summary>
        public IEnumerable<IInviteConfirmEntity> InviteConfirmQuery(Expression<Func<IInviteConfirmEntity, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.InviteConfirmEntity, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.InviteConfirmEntity>().Where(predi));
        }

        public IQueryable<IInviteConfirmEntity> InviteConfirms
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.InviteConfirmEntity>();
            }
            set
            {
            }
        }


        /// <summary>
        /// Reads the NotificationAudit class, which is the class EntityFactory builds for
        /// INotificationAuditEntity, so both work on the same table name.
        /// </summary>
        public IEnumerable<INotificationAuditEntity> NotificationAuditQuery(Expression<Func<INotificationAuditEntity, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.NotificationAudit, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.NotificationAudit>().Where(predi));
        }

        public IQueryable<INotificationAuditEntity> NotificationAudits
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.NotificationAudit>();
            }
            set
            {
            }
        }
        
        public IEnumerable<IMDJobEntity> MDJobQuery(Expression<Func<IMDJobEntity, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.MDJob, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.MDJob>().Where(predi));
        }

        public IQueryable<IMDJobEntity> MDJobs
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.MDJob>();
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Separate from WebinarQuery and UpcomingWebinarQuery further down. Each of the three
        /// reads its own class and therefore its own table.
        /// </summary>
        public IEnumerable<IWebinarItem> WebinarItemQuery(Expression<Func<IWebinarItem, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.WebinarItem, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.WebinarItem>().Where(predi));
        }

        public IQueryable<IWebinarItem> WebinarItems
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.WebinarItem>();
            }
            set
            {
            }
        }

        /// <summary>
        /// Log entries use the same retyping pattern. A predicate that touches only ILogEntry
        /// members is enough, because the body is reused as written.
        /// </summary>
        public IEnumerable<ILogEntry> LogEntryQuery(Expression<Func<ILogEntry, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.LogEntry, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.LogEntry>().Where(predi));
        }

        public IQueryable<ILogEntry> LogEntries
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.LogEntry>();
            }
            set
            {
            }
        }
        
        public IEnumerable<IActionAuditLogEntity> ActionAuditLogQuery(Expression<Func<IActionAuditLogEntity, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.ActionAuditLog, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.ActionAuditLog>().Where(predi));
        }

        public IQueryable<IActionAuditLogEntity> ActionAuditLogs
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.ActionAuditLog>();
            }
            set
            {
            }
        }

        public IEnumerable<IMDCategoryMap> MDCategoryMapQuery(Expression<Func<IMDCategoryMap, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.MDCategoryMap, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.MDCategoryMap>().Where(predi));
        }

        public IQueryable<IMDCategoryMap> MDCategoryMaps
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.MDCategoryMap>();
            }
            set
            {
                //do nothing
            }
        }
        
        public IEnumerable<INoticeEntry> NoticeEntryQuery(Expression<Func<INoticeEntry, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.NoticeEntry, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.NoticeEntry>().Where(predi));
        }

        public IQueryable<INoticeEntry> NoticeEntrys
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.NoticeEntry>();
            }
            set
            {
            }
        }
        
        public IEnumerable<IRequestorNoticeEntry> RequestorNoticeEntryQuery(Expression<Func<IRequestorNoticeEntry, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.RequestorNoticeEntry, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.RequestorNoticeEntry>().Where(predi));
        }

        public IQueryable<IRequestorNoticeEntry> RequestorNoticeEntries
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.RequestorNoticeEntry>();
            }
            set
            {
            }
        }
        
        /// <summary>
        /// MachineIgnore follows the same pattern. Entities for it can be built through
        /// EntityFactory's IMachineIgnore case.
        /// </summary>
        public IEnumerable<IMachineIgnore> MachineIgnoreQuery(Expression<Func<IMachineIgnore, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.MachineIgnore, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.MachineIgnore>().Where(predi));
        }

        public IQueryable<IMachineIgnore> MachineIgnores
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.MachineIgnore>();
            }
            set
            {
            }
        }

        /// <summary>
        /// EDocsEntrys, EDocsReceipts and EDocsReceiptMultiples offer only the queryable, with no
        /// predicate method. To filter, compose Where on the returned IQueryable.
        /// </summary>
        public IQueryable<IEDocsEntry> EDocsEntrys
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.EDocsEntry>();
            }
            set
            {
            }
        }

        public IQueryable<IEDocsReceipt> EDocsReceipts
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.EDocsReceipt>();
            }
            set
            {
            }
        }

        public IQueryable<IEDocsReceiptMultiple> EDocsReceiptMultiples
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.EDocsReceiptMultiple>();
            }
            set
            {
            }

        }
        
        /// <summary>
        /// ProvisioningEntity has no case in EntityFactory, so its table is created only when one
        /// of its entities is saved through AddEntity.
        /// </summary>
        public IEnumerable<IProvisioningEntity> ProvisioningEntityQuery(Expression<Func<IProvisioningEntity, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.ProvisioningEntity, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.ProvisioningEntity>().Where(predi));
        }

        public IQueryable<IProvisioningEntity> ProvisioningEntities
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.ProvisioningEntity>();
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Cart line items follow the same pattern over the class CartLineItem.
        /// </summary>
        public IEnumerable<ICartLineItem> CartLineItemQuery(Expression<Func<ICartLineItem, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.CartLineItem, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.CartLineItem>().Where(predi));
        }

        public IQueryable<ICartLineItem> CartLineItems
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.CartLineItem>();
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads the class AdminActionAuditEntity. Like the other audit sets, it is queried through
        /// the same shared context.
        /// </summary>
        public IEnumerable<IAdminActionAuditEntity> AdminActionAuditQuery(Expression<Func<IAdminActionAuditEntity, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.AdminActionAuditEntity, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.AdminActionAuditEntity>().Where(predi));
        }

        public IQueryable<IAdminActionAuditEntity> AdminActionAuditEntities
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.AdminActionAuditEntity>();
            }
            set
            {
            }
        }

        public IEnumerable<IWbiWebinarFilter> WbiWebinarFilterQuery(Expression<Func<IWbiWebinarFilter, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.WbiWebinarFilter, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.WbiWebinarFilter>().Where(predi));
        }

        public IQueryable<IWbiWebinarFilter> WbiWebinarFilters
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.WbiWebinarFilter>();
            }
            set
            {
                
            }
        }
        
        
        public IEnumerable<IWebAuthVerify> WebAuthVerifyQuery(Expression<Func<IWebAuthVerify, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.WebAuthVerify, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.WebAuthVerify>().Where(predi));
        }

        public IQueryable<IWebAuthVerify> WebAuthVerifys
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.WebAuthVerify>();
            }
            set
            {
                
            }
        }

        /// <summary>
        /// ProductQuery and Products work on the class ProductEntry, so the table they read is
        /// ProductEntry, not Products.
        /// </summary>
        public IEnumerable<IProductEntry> ProductQuery(Expression<Func<IProductEntry, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.ProductEntry, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.ProductEntry>().Where(predi));
        }

        public IQueryable<IProductEntry> Products
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.ProductEntry>();
            }
            set
            {
                
            }
        }

        /// <summary>
        /// YourScoreSignup has no case in EntityFactory either. Its table appears only after an
        /// AddEntity call with such an object.
        /// </summary>
        public IEnumerable<IYourScoreSignup> YourScoreSignupQuery(Expression<Func<IYourScoreSignup, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.YourScoreSignup, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.YourScoreSignup>().Where(predi));
        }

        public IQueryable<IYourScoreSignup> YourScoreSignups
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.YourScoreSignup>();
            }
            set
            {
                
            }
        }
        
        /// <summary>
        /// Created on first access and cached in _dynamoDB. It does not depend on the Azure
        /// credentials or on CreateContext.
        /// </summary>
        public IDynamoDB DynamoDB
        {
            get
            {
                if (_dynamoDB == null)
                {
                    _dynamoDB = new AmazonDynamoDB();
                }

                return _dynamoDB;
            }
        }
        #endregion

        #region IProviderStorage Members - Azure - BLOB
        /// <summary>
        /// Ensures that a container exists without touching its access level, unlike GetContainer,
        /// which also rewrites the permissions.
        /// </summary>
        private void CreateContainer(string containerName)
        {
            CloudBlobContainer container = BlobClient.GetContainerReference(containerName);
            container.CreateIfNotExist();
        }

        public bool DownloadBlob(string filePath, string containerName, string blobName)
        {
            return false;
        }

        public bool DownloadBlobClientEncrypt(string filePath, string containerName, string blobName)
        {
            return false;
        }

        /// <summary>
        /// Builds the blob's absolute URI from the account's blob endpoint, loads its properties,
        /// and returns them together with a read stream.
        /// </summary>
        public IBlobItem GetBlobStream(string containerName, string blobName)
        {
            IBlobItem retval = new BlobItem();
            CloudBlockBlob blob = null;
            UriBuilder ub = new UriBuilder(this.Account.BlobEndpoint.AbsoluteUri);

            // Avoids a doubled or missing slash. With an endpoint path of "/" and container
            // photos, blob a.png, the path becomes "/photos/a.png". With an endpoint path "/acct"
            // it becomes "/acct/photos/a.png".
            if (ub.Path.EndsWith("/"))
            {
                ub.Path = string.Format("{0}{1}/{2}", ub.Path, containerName, blobName);
            }
            else
            {
                ub.Path = string.Format("{0}/{1}/{2}", ub.Path, containerName, blobName);
            }

            // Passing the absolute URI lets the client take the container and blob from the
            // address rather than from a relative name.
            blob = BlobClient.GetBlockBlobReference(ub.ToString());
            // Makes one request to fill Properties. Without it, ContentType, Length and
            // LastModifiedUtc would not be populated. A missing blob fails here, before any stream
            // is opened.
            blob.FetchAttributes();
            retval.ContentType = blob.Properties.ContentType;
            retval.ContentLength = blob.Properties.Length;
            retval.LastModified = blob.Properties.LastModifiedUtc;
            // The stream is returned open and not disposed here, so the caller must close it when
            // done.
            retval.BlobStream = blob.OpenRead();

            return retval;
        }

        /// <summary>
        /// Returns the container after creating it if needed and applying accessType.
        /// </summary>
        private CloudBlobContainer GetContainer(string containerName, BlobContainerPublicAccessType accessType)
        {
            CloudBlobContainer container = BlobClient.GetContainerReference(containerName);
            container.CreateIfNotExist();

            var perms = container.GetPermissions();
            perms.PublicAccess = accessType;
            // The permissions are rewritten on every call, so the access type of the latest upload
            // applies to the whole container. A private upload into a public container makes all
            // of its blobs private.
            container.SetPermissions(perms);

            return container;
        }

        /// <summary>
        /// Uploads a stream as a block blob. Streams up to 256 KiB, or of unknown length, go up in
        /// one call; longer ones are cut into blocks and committed as a list.
        /// </summary>
        private void PutBlockBlob(Stream iStream, string containerName, string blobName, NameValueCollection meta, string contentType, BlobContainerPublicAccessType accessType)
        {
            if (!iStream.CanRead)
            {
                throw new IOException("Cannot read from stream");
            }

            CloudBlockBlob blob = this.GetContainer(containerName, accessType).GetBlockBlobReference(blobName);
            // Any existing blob with this name is removed first, so its old metadata and
            // properties do not carry over to the new upload.
            blob.DeleteIfExists();
            if (!string.IsNullOrEmpty(contentType)) blob.Properties.ContentType = contentType;

            if (meta != null)
            {
                // NameValueCollection.Add copies every entry from meta into the blob's metadata
                // before the upload sends it.
                blob.Metadata.Add(meta);
            }

            long iLength = 0;
            // 4000 is always replaced below. The final value is either a block size or 0, and 0
            // selects the single-call upload.
            int iGetLength = 4000;

            try
            {
                // Length throws for streams that cannot seek. The catch below then sets 0, which
                // falls back to UploadFromStream.
                iLength = iStream.Length;
                // The thresholds are 32 MiB, 4 MiB and 256 KiB. A 10 MiB stream is over 4 MiB but
                // not over 32 MiB, so it goes in 128 KiB blocks, 80 of them. A 100 KiB stream gets
                // 0 and is uploaded in one call.
                if (iLength > 33554432L) iGetLength = 262144;
                else if (iLength > 4194304L) iGetLength = 131072;
                else if (iLength > 262144L) iGetLength = 65536;
                else iGetLength = 0;
            }
            catch
            {
                iGetLength = 0;
            }

            if (iGetLength == 0)
            {
                blob.UploadFromStream(iStream);
            }
            else
            {
                var bytes = new byte[iGetLength];
                long numBytesRead = 0;
                int n = 0;
                int numBlocks = 0;
                List<string> lsBlockIds = new List<string>();
                string sBlockId = string.Empty;

                while (true)
                {
                    // Read may return fewer bytes than asked for. Each read, however short,
                    // becomes one block of exactly n bytes, and 0 marks the end of the stream.
                    n = iStream.Read(bytes, 0, iGetLength);
                    if (n == 0)
                    {
                        break;
                    }

                    numBytesRead += n;
                    // BitConverter gives 4 bytes for an int, and base64 turns these into 8
                    // characters for every block number. This keeps all block ids the same length,
                    // as the Blob service requires within one blob.
                    sBlockId = Convert.ToBase64String(System.BitConverter.GetBytes(numBlocks));

                    // The MemoryStream covers only the first n bytes of the shared buffer. The
                    // next Read reuses that buffer only after PutBlock has returned.
                    using (var memStream = new MemoryStream(bytes, 0, n))
                    {
                        blob.PutBlock(sBlockId, memStream, null);
                    }

                    lsBlockIds.Add(sBlockId);
                    numBlocks++;
                }

                // The blocks stay uncommitted until this call. The list is in read order, so the
                // blob's content follows the order of the source stream.
                blob.PutBlockList(lsBlockIds);
            }
        }

        /// <summary>
        /// Off keeps the container closed to anonymous access. Because of GetContainer, this also
        /// applies to blobs already in that container.
        /// </summary>
        public void PutPrivateBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
            this.PutBlockBlob(iStream, contName, blobName, meta, contentType, BlobContainerPublicAccessType.Off);
        }



        /// <summary>
        /// Container access lets anonymous clients read and list every blob in the container, not
        /// only this one.
        /// </summary>
        public void PutPublicBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
            this.PutBlockBlob(iStream, contName, blobName, meta, contentType, BlobContainerPublicAccessType.Container);
        }

        public void PutPrivateBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
        }

        public void PutPublicBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
        }
        
        /// <summary>
        /// Builds the same absolute URI as GetBlobStream. DeleteIfExists turns deleting a blob that
        /// is not there into a no-op rather than an error.
        /// </summary>
        public void DeleteBlob(string containerName, string blobName)
        {
            CloudBlob blob = null;
            UriBuilder ub = new UriBuilder(this.Account.BlobEndpoint.AbsoluteUri);
            if (ub.Path.EndsWith("/")) ub.Path = string.Format("{0}{1}/{2}", ub.Path, containerName, blobName);
            else ub.Path = string.Format("{0}/{1}/{2}", ub.Path, containerName, blobName);
            blob = BlobClient.GetBlockBlobReference(ub.ToString());

            if (blob != null)
            {
                blob.DeleteIfExists();
            }
        }

        #endregion

        #region IProviderStorage Members - Azure - QUEUE

        /// <summary>
        /// Reads at most one message and copies its id, pop receipt, text and dequeue count into a
        /// ProviderQueueMessage.
        /// </summary>
        public IProviderQueueMessage GetMessage(string queueName, TimeSpan visibilityTimeout)
        {
            // lower-case required in Azure Storage Queue
            queueName = queueName.ToLower();

            IProviderQueueMessage queueMessage = new ProviderQueueMessage();
            CloudQueue queue = QueueClient.GetQueueReference(queueName);
            // Reading also creates the queue when needed, so an unknown queue name yields an empty
            // result rather than an error.
            queue.CreateIfNotExist();
            // The message stays hidden from other readers for visibilityTimeout. Unless
            // DeleteMessage is called with its id and pop receipt in that time, it becomes visible
            // again, and the next read sees a higher DequeueCount.
            CloudQueueMessage msg = queue.GetMessage(visibilityTimeout);

            // When the queue is empty, HasMessage is not set here and every field keeps
            // ProviderQueueMessage's defaults.
            if (msg != null)
            {
                queueMessage.HasMessage = true;
                queueMessage.MessageID = msg.Id;
                queueMessage.PopReceipt = msg.PopReceipt;
                queueMessage.Message = msg.AsString;
                queueMessage.DequeueCount = msg.DequeueCount;
            }

            return queueMessage;
        }
        /// <summary>
        /// Needs the MessageID and PopReceipt from the same GetMessage result. This call does not
        /// create the queue.
        /// </summary>
        public void DeleteMessage(string queueName, IProviderQueueMessage msg)
        {
            queueName = queueName.ToLower();
            CloudQueue queue = QueueClient.GetQueueReference(queueName);
            queue.DeleteMessage(msg.MessageID, msg.PopReceipt);
        }

        /// <summary>
        /// Encodes the text as UTF-8, so the size limit in AddMessage applies to the encoded bytes.
        /// A non-ASCII character takes more than one byte there.
        /// </summary>
        public void AddQueueMessage(string queueName, string content, TimeSpan? ttl = null, TimeSpan? delay = null, QueueMessageType msgType = QueueMessageType.Immediate)
        {
            this.AddMessage(queueName, Encoding.UTF8.GetBytes(content), ttl, delay, QueueMessageType.Immediate);
        }
        public void AddQueueMessage(string queueName, byte[] content, TimeSpan? ttl = null, TimeSpan? delay = null, QueueMessageType msgType = QueueMessageType.Immediate)
        {
            this.AddMessage(queueName, content, ttl, delay, QueueMessageType.Immediate);
        }

        private void AddMessage(string queueName, byte[] content, TimeSpan? ttl, TimeSpan? delay, QueueMessageType msgType = QueueMessageType.Immediate)
        {
            // The size check runs before any queue call, so an oversize message fails without
            // creating the queue.
            if (content.Length > CloudQueueMessage.MaxMessageSize)
            {
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, "Messages cannot be larger than {0} bytes.", CloudQueueMessage.MaxMessageSize));
            }

            // lower-case required in Azure Storage Queue
            queueName = queueName.ToLower();

            CloudQueue queue = QueueClient.GetQueueReference(queueName);
            queue.CreateIfNotExist();

            CloudQueueMessage message = new CloudQueueMessage(content);

            // A missing or zero TTL becomes seven days, so TimeSpan.Zero is stored as 7 days. Any
            // other value, including a negative one, is passed on as given.
            if (ttl == null) ttl = new TimeSpan?(TimeSpan.FromDays(7));
            else if (ttl.Value.Ticks == 0) ttl = new TimeSpan?(TimeSpan.FromDays(7));

            // delay goes through unchanged, and null leaves the message visible at once.
            queue.AddMessage(message, ttl.Value, delay);
        }
        #endregion

        public void Dispose()
        {
        }

        #region IProviderStorage Members


        /// <summary>
        /// Articles and the content sets after it use the same retyping pattern over their WbAzure
        /// classes. Each getter calls GetEntities again on the shared context.
        /// </summary>
        public IEnumerable<IArticle> ArticleQuery(Expression<Func<IArticle, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.Article, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.Article>().Where(predi));
        }

        public IQueryable<IArticle> Articles
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.Article>();
            }
            set
            {

            }
        }


        /// <summary>
        /// Reads the Webinar class, which is separate from the WebinarItem and UpcomingWebinar sets
        /// even though the names overlap.
        /// </summary>
        public IEnumerable<IWebinar> WebinarQuery(Expression<Func<IWebinar, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.Webinar, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.Webinar>().Where(predi));
        }

        public IQueryable<IWebinar> Webinars
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.Webinar>();
            }
            set
            {

            }
        }


        public IEnumerable<IUpcomingWebinar> UpcomingWebinarQuery(Expression<Func<IUpcomingWebinar, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.UpcomingWebinar, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.UpcomingWebinar>().Where(predi));
        }

        public IQueryable<IUpcomingWebinar> UpcomingWebinars
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.UpcomingWebinar>();
            }
            set
            {

            }
        }

        /// <summary>
        /// IVideo maps to the class VideoTutorial, so the table read here is VideoTutorial rather
        /// than one named after the interface.
        /// </summary>
        public IEnumerable<IVideo> VideoTutorialQuery(Expression<Func<IVideo, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.VideoTutorial, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.VideoTutorial>().Where(predi));
        }

        public IQueryable<IVideo> VideoTutorials
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.VideoTutorial>();
            }
            set
            {

            }
        }

        /// <summary>
        /// Scanned checks follow the same pattern. EntityFactory's IScannedCheck case builds the
        /// same ScannedCheck class and its table.
        /// </summary>
        public IEnumerable<IScannedCheck> ScannedCheckQuery(Expression<Func<IScannedCheck, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.ScannedCheck, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.ScannedCheck>().Where(predi));
        }

        public IQueryable<IScannedCheck> ScannedChecks
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.ScannedCheck>();
            }
            set
            {

            }
        }

        public IEnumerable<IProductDownload> ProductDownloadQuery(Expression<Func<IProductDownload, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.ProductDownload, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.ProductDownload>().Where(predi));
        }

        public IQueryable<IProductDownload> ProductDownloads
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.ProductDownload>();
            }
            set
            {

            }
        }

        /// <summary>
        /// Testimonials use the class Testimonial, matching EntityFactory's ITestimonial case.
        /// </summary>
        public IEnumerable<ITestimonial> TestimonialQuery(Expression<Func<ITestimonial, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.Testimonial, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.Testimonial>().Where(predi));
        }

        public IQueryable<ITestimonial> Testimonials
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.Testimonial>();
            }
            set
            {

            }
        }

        public IEnumerable<IReleaseNote> ReleaseNoteQuery(Expression<Func<IReleaseNote, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.ReleaseNote, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.ReleaseNote>().Where(predi));
        }

        public IQueryable<IReleaseNote> ReleaseNotes
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.ReleaseNote>();
            }
            set
            {

            }
        }

        /// <summary>
        /// IWBFeed maps to the plural class WBFeeds, and IWBSub maps to WBSubs below. The tables
        /// take those plural names.
        /// </summary>
        public IEnumerable<IWBFeed> WBFeedQuery(Expression<Func<IWBFeed, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.WBFeeds, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.WBFeeds>().Where(predi));
        }

        public IQueryable<IWBFeed> WBFeeds
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.WBFeeds>();
            }
            set
            {

            }
        }

        public IEnumerable<IWBSub> WBSubQuery(Expression<Func<IWBSub, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.WBSubs, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.WBSubs>().Where(predi));
        }

        public IQueryable<IWBSub> WBSubs
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.WBSubs>();
            }
            set
            {

            }
        }

        /// <summary>
        /// Confirmations read the Confirmation class, which is different from the RegConfirm and
        /// InviteConfirmEntity sets earlier in the class.
        /// </summary>
        public IEnumerable<IConfirmation> ConfirmationQuery(Expression<Func<IConfirmation, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.Confirmation, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.Confirmation>().Where(predi));
        }

        public IQueryable<IConfirmation> Confirmations
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.Confirmation>();
            }
            set
            {

            }
        }

        /// <summary>
        /// EntityFactory's IUserGuideInfo case builds the same UserGuideInfo class and creates its
        /// table when it does so.
        /// </summary>
        public IEnumerable<IUserGuideInfo> UserGuideInfoQuery(Expression<Func<IUserGuideInfo, bool>> predicate)
        {
            var predi = Expression.Lambda<Func<WbAzure.UserGuideInfo, bool>>(predicate.Body, predicate.Parameters);
            return (TableContext.GetEntities<WbAzure.UserGuideInfo>().Where(predi));
        }

        public IQueryable<IUserGuideInfo> UserGuideInfos
        {
            get
            {
                return this.TableContext.GetEntities<WbAzure.UserGuideInfo>();
            }
            set
            {

            }
        }
        #endregion
    }
}
