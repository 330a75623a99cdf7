/*
 * Defines one storage contract that bundles several back ends: typed entity access, blob storage,
 * SFTP transfers, message queues and a DynamoDB handle. Configuration reaches an implementation
 * through Initialize as an IStorageSettings object. Every entity interface gets the same shape: a
 * predicate query method plus a settable IQueryable property. AddEntity, UpdateEntity and
 * DeleteEntity work on the shared IStorageEntity base. Blob and queue members name their target
 * container, blob or queue on each call rather than holding it as state in the contract.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Specialized;

namespace daltebex.Shasta.Framework
{

    /// <summary>
    /// InheritedExport makes every class implementing this interface a MEF export under this
    /// contract, without an Export attribute of its own.
    /// </summary>
    [InheritedExport]
    public interface IStorageProvider : IProvider
    {
        bool IsDevelopmentMode {get;set;}

        /// <summary>
        /// Settings arrive only here; the contract has no constructor or other member that carries
        /// endpoint, keys or connection strings.
        /// </summary>
        void Initialize(IStorageSettings settings);

        /// <summary>
        /// Returns the base IStorageEntity rather than T, so callers cast the result to T; the
        /// constraint admits only types that implement IStorageEntity.
        /// </summary>
        IStorageEntity EntityFactory<T>() where T : IStorageEntity;

        /// <summary>
        /// Add, Update and Delete take the base type, so one signature serves every entity
        /// interface that derives from IStorageEntity.
        /// </summary>
        void AddEntity(IStorageEntity entity);
        void UpdateEntity(IStorageEntity entity);
        void DeleteEntity(IStorageEntity entity);

        //Entity Collections
        IEnumerable<IRegConfirmEntity> RegConfirmQuery(Expression<Func<IRegConfirmEntity, bool>> predicate);
        /// <summary>
        /// Every entity type in this contract gets the same pair. The Query method takes an
        /// Expression rather than a delegate, so a LINQ provider can translate the predicate, but
        /// it returns IEnumerable, so operators chained on its result run in memory. The settable
        /// IQueryable property keeps further Where, OrderBy and similar calls composable until
        /// enumeration.
        /// </summary>
        IQueryable<IRegConfirmEntity> RegConfirms { get; set; }

        IEnumerable<IInviteConfirmEntity> InviteConfirmQuery(Expression<Func<IInviteConfirmEntity, bool>> predicate);
        IQueryable<IInviteConfirmEntity> InviteConfirms { get; set; }

        IEnumerable<INotificationAuditEntity> NotificationAuditQuery(Expression<Func<INotificationAuditEntity, bool>> predicate);
        IQueryable<INotificationAuditEntity> NotificationAudits { get; set; }

        IEnumerable<IMDJobEntity> MDJobQuery(Expression<Func<IMDJobEntity, bool>> predicate);
        IQueryable<IMDJobEntity> MDJobs { get; set; }

        IEnumerable<IWebinarItem> WebinarItemQuery(Expression<Func<IWebinarItem, bool>> predicate);
        IQueryable<IWebinarItem> WebinarItems { get; set; }

        IEnumerable<ILogEntry> LogEntryQuery(Expression<Func<ILogEntry, bool>> predicate);
        IQueryable<ILogEntry> LogEntries { get; set; }

        IEnumerable<IActionAuditLogEntity> ActionAuditLogQuery(Expression<Func<IActionAuditLogEntity, bool>> predicate);
        IQueryable<IActionAuditLogEntity> ActionAuditLogs { get; set; }

        IEnumerable<IMDCategoryMap> MDCategoryMapQuery(Expression<Func<IMDCategoryMap, bool>> predicate);
        IQueryable<IMDCategoryMap> MDCategoryMaps { get; set; }

        IEnumerable<INoticeEntry> NoticeEntryQuery(Expression<Func<INoticeEntry, bool>> predicate);
        IQueryable<INoticeEntry> NoticeEntrys { get; set; }

        IEnumerable<IRequestorNoticeEntry> RequestorNoticeEntryQuery(Expression<Func<IRequestorNoticeEntry, bool>> predicate);
        IQueryable<IRequestorNoticeEntry> RequestorNoticeEntries { get; set; }


        IEnumerable<IMachineIgnore> MachineIgnoreQuery(Expression<Func<IMachineIgnore, bool>> predicate);
        IQueryable<IMachineIgnore> MachineIgnores { get; set; }


        IEnumerable<IEDocsEntry> EDocsEntryQuery(Expression<Func<IEDocsEntry, bool>> predicate);
        IQueryable<IEDocsEntry> EDocsEntrys { get; set; }

        // batch receipt
        IEnumerable<IEDocsReceipt> EDocsReceiptQuery(Expression<Func<IEDocsReceipt, bool>> predicate);
        IQueryable<IEDocsReceipt> EDocsReceipts { get; set; }

        IEnumerable<IEDocsReceiptMultiple> EDocsReceiptMultipleQuery(Expression<Func<IEDocsReceiptMultiple, bool>> predicate);
        IQueryable<IEDocsReceiptMultiple> EDocsReceiptMultiples { get; set; }


        IEnumerable<IProvisioningEntity> ProvisioningEntityQuery(Expression<Func<IProvisioningEntity, bool>> predicate);
        IQueryable<IProvisioningEntity> ProvisioningEntities { get; set; }

        IEnumerable<ICartLineItem> CartLineItemQuery(Expression<Func<ICartLineItem, bool>> predicate);
        IQueryable<ICartLineItem> CartLineItems { get; set; }

        IEnumerable<IAdminActionAuditEntity> AdminActionAuditQuery(Expression<Func<IAdminActionAuditEntity, bool>> predicate);
        IQueryable<IAdminActionAuditEntity> AdminActionAuditEntities { get; set; }

        IEnumerable<IWebAuthVerify> WebAuthVerifyQuery(Expression<Func<IWebAuthVerify, bool>> predicate);
        IQueryable<IWebAuthVerify> WebAuthVerifys { get; set; }

        IEnumerable<IYourScoreSignup> YourScoreSignupQuery(Expression<Func<IYourScoreSignup, bool>> predicate);
        IQueryable<IYourScoreSignup> YourScoreSignups { get; set; }

        IEnumerable<IProductEntry> ProductQuery(Expression<Func<IProductEntry, bool>> predicate);
        IQueryable<IProductEntry> Products { get; set; }

        IEnumerable<IArticle> ArticleQuery(Expression<Func<IArticle, bool>> predicate);
        IQueryable<IArticle> Articles { get; set; }

        IEnumerable<IWebinar> WebinarQuery(Expression<Func<IWebinar, bool>> predicate);
        IQueryable<IWebinar> Webinars { get; set; }

        IEnumerable<IUpcomingWebinar> UpcomingWebinarQuery(Expression<Func<IUpcomingWebinar, bool>> predicate);
        IQueryable<IUpcomingWebinar> UpcomingWebinars { get; set; }

        IEnumerable<IVideo> VideoTutorialQuery(Expression<Func<IVideo, bool>> predicate);
        IQueryable<IVideo> VideoTutorials { get; set; }

        IEnumerable<IScannedCheck> ScannedCheckQuery(Expression<Func<IScannedCheck, bool>> predicate);
        IQueryable<IScannedCheck> ScannedChecks { get; set; }

        IEnumerable<IProductDownload> ProductDownloadQuery(Expression<Func<IProductDownload, bool>> predicate);
        IQueryable<IProductDownload> ProductDownloads { get; set; }


        //Blob Storage
        bool DownloadBlob(string filePath, string containerName, string blobName);
        /// <summary>
        /// The ClientEncrypt variants take the same arguments as DownloadBlob and GetBlobStream.
        /// Downloads write to filePath and report success as a bool, while stream reads return an
        /// IBlobItem.
        /// </summary>
        bool DownloadBlobClientEncrypt(string filePath, string containerName, string blobName);
        IBlobItem GetBlobStream(string containerName, string blobName);
        IBlobItem GetBlobStreamClientEncrypt(string containerName, string blobName);

        /// <summary>
        /// The private and public put pairs take a stream, container, blob name, metadata and
        /// content type and return void, so no success value comes back, unlike CopyBlob.
        /// </summary>
        void PutPrivateBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType);
        void PutPublicBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType);

        /// <summary>
        /// Client-encrypt counterparts of the two put methods above, with identical parameters.
        /// </summary>
        void PutPrivateBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType);
        void PutPublicBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType);

        void DeleteBlob(string containerName, string blobName);

        /// <summary>
        /// Calling ListBlobs(name) passes path "", recursive false and includeEmptyFolders false.
        /// Optional defaults on an interface are bound at the call site, so calls made through
        /// IStorageProvider use these values whatever the implementation declares.
        /// </summary>
        List<BlobInfo> ListBlobs(string containerName, string path = "", bool recursive = false, bool includeEmptyFolders = false);
        /// <summary>
        /// Expiry is an absolute DateTime, not a duration counted from now.
        /// </summary>
        string GetPreSignedBlobUrl(string containerName, string blobName, DateTime expires);
        bool BlobExists(string containerName, string blobName);
        BlobItemInfo BlobInfo(string containerName, string blobName);

        /// <summary>
        /// Source bucket and key come first and the destination second; publicRead defaults to
        /// false.
        /// </summary>
        bool CopyBlob(string sourceBucket, string objectKey, string destinationBucket, string destObjectKey, bool publicRead = false);

        List<string> ListObjects(string bucketName, string path = "");

        /// <summary>
        /// SFTP calls take all their details in one ISFTPOptions; only FileExists returns a bool,
        /// and the other four return SFTPTransferResult.
        /// </summary>
        bool SFTP_FileExists(ISFTPOptions options);
        SFTPTransferResult SFTP_ListFiles(ISFTPOptions options);
        SFTPTransferResult SFTP_PutFiles(ISFTPOptions options);
        SFTPTransferResult SFTP_GetFiles(ISFTPOptions options);
        SFTPTransferResult SFTP_DeleteFiles(ISFTPOptions options);

        //QueuesProvider
        void AddQueueMessage(
            string queueName,
            string content,
            TimeSpan? ttl = null,
            TimeSpan? delay = null,
            QueueMessageType msgType = QueueMessageType.Default);

        /// <summary>
        /// Overload for binary content. A call that passes a bare null literal as content does not
        /// compile, because null converts equally well to string and byte[]. Both ttl and delay
        /// default to null.
        /// </summary>
        void AddQueueMessage(
            string queueName,
            byte[] content,
            TimeSpan? ttl = null,
            TimeSpan? delay = null,
            QueueMessageType msgType = QueueMessageType.Default);

        /// <summary>
        /// DeleteMessage takes the message object returned here, while
        /// ChangeMessageVisibilityTimeout identifies a message by a receiptHandle string instead.
        /// </summary>
        IProviderQueueMessage GetMessage(string queueName, TimeSpan visibilityTimeout);

        void DeleteMessage(string queueName, IProviderQueueMessage msg);

        void PurgeQueue(string queueName);

        /// <summary>
        /// Returns the count as a long; by default, messages that are not currently visible are
        /// left out.
        /// </summary>
        long GetQueueMessageCount(string queueName, bool includeNotVisible = false);
        void ChangeMessageVisibilityTimeout(string queueName, string receiptHandle, TimeSpan visibilityTimeout);


        /// <summary>
        /// Get-only, so callers cannot replace it through this contract, unlike the entity
        /// IQueryable properties, which all have setters.
        /// </summary>
        IDynamoDB DynamoDB { get; }


        IEnumerable<ITestimonial> TestimonialQuery(Expression<Func<ITestimonial, bool>> predicate);
        IQueryable<ITestimonial> Testimonials { get; set; }

        IEnumerable<IReleaseNote> ReleaseNoteQuery(Expression<Func<IReleaseNote, bool>> predicate);
        IQueryable<IReleaseNote> ReleaseNotes { get; set; }

        IEnumerable<IWBFeed> WBFeedQuery(Expression<Func<IWBFeed, bool>> predicate);
        IQueryable<IWBFeed> WBFeeds { get; set; }

        IEnumerable<IWBSub> WBSubQuery(Expression<Func<IWBSub, bool>> predicate);
        IQueryable<IWBSub> WBSubs { get; set; }

        IEnumerable<IConfirmation> ConfirmationQuery(Expression<Func<IConfirmation, bool>> predicate);
        IQueryable<IConfirmation> Confirmations { get; set; }

        IEnumerable<IWbiWebinarFilter> WbiWebinarFilterQuery(Expression<Func<IWbiWebinarFilter, bool>> predicate);
        IQueryable<IWbiWebinarFilter> WbiWebinarFilters { get; set; }

        IEnumerable<IUserGuideInfo> UserGuideInfoQuery(Expression<Func<IUserGuideInfo, bool>> predicate);
        IQueryable<IUserGuideInfo> UserGuideInfos { get; set; }
    }
}
