/*
 * Stores and reads this program's data through AWS: entities as SimpleDB items built by reflection
 * from their public properties, LINQ queries through context types whose keys come from
 * SetScrappyAccessKeys, S3 blobs sent either plainly with server-side AES-256 or through a
 * client-side encryption client, and SQS messages. The constructor reads the key pair and the
 * endpoint settings once and builds one fixed config per service. Initialize later swaps only the
 * keys, the settings object and the credentials. Each direct SimpleDB, S3 and SQS call builds a
 * fresh client from the current credentials and disposes it when done. Entity writes name the
 * SimpleDB domain after the entity's concrete class and retry 500 and 503 errors with randomized
 * exponential backoff, and each queue call looks the queue up, or creates it, before acting.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Net.Mail;
using System.Threading;
using System.Text;

using ScrappyDB;
using Amazon;
using Amazon.Runtime;
using Amazon.S3.Transfer;
using Amazon.S3.Model;
using Amazon.S3.Util;
using Amazon.S3.Encryption;
using Amazon.S3;
using Amazon.SimpleDB;
using Amazon.SimpleDB.Model;
using Amazon.SimpleDB.Util;
using Amazon.SQS;
using Amazon.SQS.Model;
using Amazon.SQS.Util;

using daltebex.Shasta.Framework;
using daltebex.Helpers.Misc;
using daltebex.Shasta.Providers.TorroLio;
using EDocsEntry = daltebex.Shasta.Providers.TorroLio.EDocsEntry;
using EDocsReceipt = daltebex.Shasta.Providers.TorroLio.EDocsReceipt;

using SQSMessage = Amazon.SQS.Model.Message;

namespace daltebex.Shasta.Providers
{
    /// <summary>
    /// Tags the class with ProviderType.AmazonStorageProvider, the same value the Provider property
    /// returns.
    /// </summary>
    [ExportProviderAttribute(Provider = ProviderType.AmazonStorageProvider)]
    /// <summary>
    /// based on Amazon SimpleDB - http://docs.amazonwebservices.com/AmazonSimpleDB/latest/DeveloperGuide/
    /// </summary>
    public class AmazonStorageProvider : StorageProviderBase, IStorageProvider
    {
        #region private vars
        /// <summary>
        /// Target of the using blocks that talk to SimpleDB: each call assigns a new client here
        /// and disposes it at the end of the block, so between calls the field holds only a
        /// disposed client.
        /// </summary>
        private AmazonSimpleDBClient _amzaonDBClient = null;
        private AmazonSimpleDBConfig _simpleDBConfig;
        /// <summary>
        /// Created on the first read of the DynamoDB property and kept for the rest of this
        /// object's life.
        /// </summary>
        private IDynamoDB _dynamoDB = null;
        /// <summary>
        /// The key pair starts from MiscHelper in the constructor and is replaced by Initialize. It
        /// is wrapped in _amazonCredentials and copied onto Db by SetScrappyAccessKeys.
        /// </summary>
        private string _amazonAccessKeyID;
        private string _amazonAccessKeyIDSecret;
        /// <summary>
        /// Settings given to the DynamoDB object when it is first built. The constructor makes them
        /// from the helper keys, and Initialize replaces them with the caller's object.
        /// </summary>
        private IStorageSettings _awsSettings;

        /// <summary>
        /// Caps CreateDomainIfNotExist and PutAttributes at six attempts: five backoff sleeps,
        /// after which the sixth server error is rethrown.
        /// </summary>
        private const int MAX_NUMBER_OF_RETRIES = 6;
        /// <summary>
        /// Fixed en-US culture for parsing the round-trip date strings in AddEntity and
        /// UpdateEntity, so that parsing does not follow the thread culture.
        /// </summary>
        private CultureInfo _cultureInfo;

        /// <summary>
        /// Used the same way as the SimpleDB client field: each S3 call assigns a new client here
        /// inside a using block. The config is built once and keeps its endpoint for the object's
        /// lifetime.
        /// </summary>
        private AmazonS3Client _amazonS3Client = null;
        private AmazonS3Config _amazonS3Config = null;

        /// <summary>
        /// The algorithm instance, its EncryptionMaterials and the crypto config feed
        /// GetS3ClientEncrypted, the only place an encryption client is made.
        /// </summary>
        private System.Security.Cryptography.Aes aesAlgorithm = null;
        private EncryptionMaterials _amazonEncryptMaterials = null;
        private AmazonS3CryptoConfiguration _cryptoConfig = null;
        private AmazonS3EncryptionClient _amazonS3CryptoClient = null;

        /// <summary>
        /// Fixed SQS endpoint config. The credentials below are shared by all four client factories
        /// and are rebuilt by Initialize.
        /// </summary>
        private AmazonSQSConfig _amazonSQSConfig = null;
        private Amazon.Runtime.AWSCredentials _amazonCredentials = null;
        #endregion

        #region ctor, dispose
        /// <summary>
        /// Builds the state shared by every call. The key pair comes from MiscHelper, each service
        /// config gets us-east-1 and a service URL from MiscSettings (or the default passed in),
        /// and AES materials are prepared for the encryption client. The configs are not rebuilt
        /// later, so Initialize changes keys but never endpoints.
        /// </summary>
        public AmazonStorageProvider()
        {
            // SDK V4 leaves request and response lists null unless this is set (GetMessage adds to them).
            AWSConfigs.InitializeCollections = true;
            // New instances start outside development mode. Nothing else in this class reads the
            // flag.
            IsDevelopmentMode = false;
            _amazonAccessKeyID = MiscHelper.AWSAccessKey();
            _amazonAccessKeyIDSecret = MiscHelper.AWSSecretAccessKey();
            _awsSettings = new StorageSettings { AccessKey = _amazonAccessKeyID, SecretKey = _amazonAccessKeyIDSecret };

            // Culture used by the date TryParse calls in AddEntity and UpdateEntity.
            _cultureInfo = CultureInfo.CreateSpecificCulture("en-US");

            _amazonS3Config = new AmazonS3Config
            {
                RegionEndpoint = Amazon.RegionEndpoint.USEast1,
                ServiceURL = MiscSettings.Get("AWSS3ServiceURL", "https://s3.amazonaws.com")
            };

            // The key bytes come from MiscHelper.GetAESKey. The resulting algorithm backs the
            // EncryptionMaterials handed to every client made by GetS3ClientEncrypted.
            aesAlgorithm = System.Security.Cryptography.Aes.Create();
            aesAlgorithm.Key = Encoding.Default.GetBytes(MiscHelper.GetAESKey());
            _amazonEncryptMaterials = new EncryptionMaterials(aesAlgorithm);
            // Config for the encryption client: the same region and service-URL setting as plain
            // S3, with requests signed by HMAC-SHA256.
            _cryptoConfig = new AmazonS3CryptoConfiguration
            {
                RegionEndpoint = Amazon.RegionEndpoint.USEast1,
                ServiceURL = MiscSettings.Get("AWSS3ServiceURL", "https://S3.amazonaws.com"),
                SignatureMethod = SigningAlgorithm.HmacSHA256
            };

            // SimpleDB endpoint config, used by GetSimpleDBClient for domain creation, writes and
            // deletes.
            _simpleDBConfig = new AmazonSimpleDBConfig
            {
                RegionEndpoint = Amazon.RegionEndpoint.USEast1,
                ServiceURL = MiscSettings.Get("AWSSimpleDBServiceURL", "https://sdb.amazonaws.com"),
            };

            // SQS endpoint config. Queue URLs themselves come from GetQueueUrl or CreateQueue
            // responses.
            _amazonSQSConfig = new AmazonSQSConfig
            {
                RegionEndpoint = RegionEndpoint.USEast1,
                ServiceURL = MiscSettings.Get("AWSSQSServiceURL", "https://sqs.us-east-1.amazonaws.com")
            };
            // Credentials from the helper key pair. They are used until Initialize replaces them.
            _amazonCredentials = new Amazon.Runtime.BasicAWSCredentials(_amazonAccessKeyID, _amazonAccessKeyIDSecret);
       
            // ScrappyDB
            SetScrappyAccessKeys();
        }

        /// <summary>
        /// Replaces the settings object, the key pair and the credentials that later client
        /// factories read, then copies the keys onto Db. Endpoint configs, encryption materials and
        /// an already built DynamoDB object keep what they had before.
        /// </summary>
        public void Initialize(IStorageSettings settings)
        {
            _awsSettings = settings;
            _amazonAccessKeyID = settings.AccessKey;
            _amazonAccessKeyIDSecret = settings.SecretKey;
            _amazonCredentials = new Amazon.Runtime.BasicAWSCredentials(_amazonAccessKeyID, _amazonAccessKeyIDSecret);

            // ScrappyDB
            SetScrappyAccessKeys();
        }
        #endregion

        #region IStorageProvider
        public ProviderType Provider { get { return ProviderType.AmazonStorageProvider; } }

        public ProviderCategory Category { get { return ProviderCategory.Primary; } }

        public bool IsDevelopmentMode { get; set; }

        /// <summary>
        /// Maps the short name of interface T to a concrete entity class, then makes sure a
        /// SimpleDB domain named after that class exists before returning the new instance. For
        /// example, T = IVideo gives a new VideoTutorial and a CreateDomain call for the domain
        /// VideoTutorial. The domain call runs on every factory call, so each one costs a network
        /// round trip.
        /// </summary>
        public IStorageEntity EntityFactory<T>() where T : IStorageEntity
        {
            IStorageEntity rntEntity = default(T);

            // Type.Name has no namespace, so two interfaces with the same short name in different
            // namespaces would select the same class.
            var typeName = typeof(T).Name;
            switch (typeName)
            {
                // Database tables
                case "IRegConfirmEntity":
                    rntEntity = new RegConfirm();
                    break;
                case "INotificationAuditEntity":
                    rntEntity = new NotificationAudit();
                    break;
                case "IMDJobEntity":
                    rntEntity = new MDJob();
                    break;
                case "IWebinarItem":
                    rntEntity = new WebinarItem();
                    break;
                case "ILogEntry":
                    rntEntity = new LogEntry();
                    break;
                case "IInviteConfirmEntity":
                    rntEntity = new InviteConfirmEntity();
                    break;
                case "IActionAuditLogEntity":
                    rntEntity = new ActionAuditLog();
                    break;
                case "IMDCategoryMap":
                    rntEntity = new MDCategoryMap();
                    break;
                case "INoticeEntry":
                    rntEntity = new NoticeEntry();
                    break;
                case "IRequestorNoticeEntry":
                    rntEntity = new RequestorNoticeEntry();
                    break;
                case "IPWComponentVersion":
                    rntEntity = new PWComponentVersion();
                    break;
                case "IMachineIgnore":
                    rntEntity = new MachineIgnore();
                    break;
                case "IStatsEntry":
                    rntEntity = new StatsEntry();
                    break;
                case "IEDocsEntry":
                    rntEntity = new EDocsEntry();
                    break;
                case "IEDocsReceipt":
                    rntEntity = new EDocsReceipt();
                    break;
                case "IEDocsReceiptMultiple":
                    rntEntity = new EDocsReceiptMultiple();
                    break;
                case "ICartLineItem":
                    rntEntity = new CartLineItem();
                    break;
                case "IWebAuthVerify":
                    rntEntity = new WebAuthVerify();
                    break;
                case "IAdminActionAuditEntity":
                    rntEntity = new AdminActionAuditEntity();
                    break;
                case "IUserGuideInfo":
                    rntEntity = new UserGuideInfo();
                    break;
                case "IProductEntry":
                    rntEntity = new ProductEntry();
                    break;
                case "IArticle":
                    rntEntity = new Article();
                    break;
                case "IWebinar":
                    rntEntity = new Webinar();
                    break;
                case "IUpcomingWebinar":
                    rntEntity = new UpcomingWebinar();
                    break;
                case "IVideo":
                    rntEntity = new VideoTutorial();
                    break;

                case "IScannedCheck":
                    rntEntity = new ScannedCheck();
                    break;

                case "IProductDownload":
                    rntEntity = new ProductDownload();
                    break;

                case "ITestimonial":
                    rntEntity = new Testimonial();
                    break;
                case "IReleaseNote":
                    rntEntity = new ReleaseNote();
                    break;
                case "IWBFeed":
                    rntEntity = new WBFeed();
                    break;
                case "IWBSub":
                    rntEntity = new WBSub();
                    break;
                case "IConfirmation":
                    rntEntity = new Confirmation();
                    break;
                case "IWbiWebinarFilter":
                    rntEntity = new WbiWebinarFilter();
                    break;
                case "IYourScoreSignup":
                    rntEntity = new YourScoreSignup();
                    break;
            }

            // Goes to SimpleDB through CreateDomainIfNotExist, which carries its own retry on 500
            // and 503 errors.
            CreateDomainIfNotExist(rntEntity);

            return rntEntity;
        }

        /// <summary>
        /// Writes one SimpleDB item named entity.RowKey in the domain named after the entity's
        /// concrete class, with one attribute per public property followed by an Added_iso8601
        /// attribute holding the current UTC time. Replace is not set on these attributes, so for
        /// an item that already exists SimpleDB keeps the old value beside the new one.
        /// UpdateEntity is the path that overwrites values.
        /// </summary>
        public void AddEntity(IStorageEntity entity)
        {
            var domainName = entity.GetType().Name;
            // Shared across loop passes, but each branch below assigns it before it is used, so no
            // value carries over from one property to the next.
            string attrValue = string.Empty;
            DateTime dt;

            var request = new PutAttributesRequest
            {
                DomainName = domainName,
                ItemName = entity.RowKey // "hello3",
            };
            // Attributes are added straight into the request's own list. That depends on the
            // collection setting made in the constructor.
            var attrs = request.Attributes;
            // GetProperties returns public instance and static properties, read-only ones
            // included, and each one becomes an attribute named after its property.
            var properties = entity.GetType().GetProperties();
            foreach (PropertyInfo pi in properties)
            {
                // Null properties are defaulted before they are read. SetDefaultValue only fills
                // strings, so other null values reach the final else branch and are stored empty.
                if (pi.GetValue(entity, null) == null)
                {
                    SetDefaultValue(pi, entity); // we don't want null values for any properties
                }
                // For a non-nullable DateTime, DateTime.MinValue is stored as an empty string and
                // any other value becomes a UTC round-trip string ending in Z.
                if (pi.PropertyType == typeof(DateTime))
                {
                    attrValue = string.Empty;
                    dt = (DateTime)pi.GetValue(entity, null);
                    if (dt != DateTime.MinValue)
                    {
                        // Unspecified is read as UTC, not as local time. A time of 03:04:05 with
                        // Kind Unspecified is printed as 03:04:05.0000000, given a Z and parsed
                        // back with AdjustToUniversal, so it is stored as 03:04:05Z. A Utc value
                        // parses back unchanged. A Local value at UTC+2 showing 03:04:05 is
                        // converted to 01:04:05Z.
                        switch (dt.Kind)
                        {
                            case DateTimeKind.Unspecified:  //YEAR PROBLEM USED TO WORK!
                                DateTime.TryParse(String.Format("{0:o}Z", dt), _cultureInfo, DateTimeStyles.AdjustToUniversal, out dt);
                                attrValue = dt.ToString("o");
                                break;
                            case DateTimeKind.Utc:
                                DateTime.TryParse(String.Format("{0:o}", dt), _cultureInfo, DateTimeStyles.AdjustToUniversal, out dt);
                                attrValue = dt.ToString("o");
                                break;
                            case DateTimeKind.Local:
                                attrValue = dt.ToUniversalTime().ToString("o");
                                break;
                        }
                    }
                }
                else if (pi != null && pi.PropertyType == typeof(Nullable<DateTime>))
                {
                    attrValue = string.Empty;
                    Nullable<DateTime> nDt = (Nullable<DateTime>)pi.GetValue(entity, null);
                    if (nDt.HasValue)
                    {
                        dt = nDt.Value;
                        switch (dt.Kind)
                        {
                            case DateTimeKind.Unspecified:  //YEAR PROBLEM USED TO WORK!
                                DateTime.TryParse(String.Format("{0:o}Z", dt), _cultureInfo, DateTimeStyles.AdjustToUniversal, out dt);
                                attrValue = dt.ToString("o");
                                break;
                            case DateTimeKind.Utc:
                                DateTime.TryParse(String.Format("{0:o}", dt), _cultureInfo, DateTimeStyles.AdjustToUniversal, out dt);
                                attrValue = dt.ToString("o");
                                break;
                            case DateTimeKind.Local:
                                attrValue = dt.ToUniversalTime().ToString("o");
                                break;
                        }
                    }
                    else
                    {
                        dt = DateTime.MinValue;
                    }
                }
                else
                {
                    // Numbers, bools and strings go through Convert.ToString, which formats
                    // numbers with the current thread culture. Decimal separators can therefore
                    // differ from one host to another, unlike the dates above.
                    attrValue = Convert.ToString(pi.GetValue(entity, null));
                }
                // Values longer than 1024 characters are cut, so a 1500-character string keeps its
                // first 1024 and drops the last 476 without any error.
                if (attrValue.Length > 1024) attrValue = attrValue.Substring(0, 1024);
                attrs.Add(new ReplaceableAttribute { Name = pi.Name, Value = attrValue });
            }

            // Added_iso8601 is written only here, so it records when the item was first added.
            // UpdateEntity does not add it.
            var addedDate = DateTime.UtcNow.ToString("o");
            attrs.Add(new ReplaceableAttribute { Name = "Added_iso8601", Value = addedDate });
            // Sent through PutAttributes, which retries 500 and 503 errors. The response is not
            // examined.
            var response = PutAttributes(request);
        }

        /// <summary>
        /// Overwrites every public property of an existing item, with Replace set on each
        /// attribute. DateTime and DateTime? get UTC formatting here, as in AddEntity, and a null
        /// DateTime? is stored as empty.
        /// </summary>
        public void UpdateEntity(IStorageEntity entity)
        {
            // Every property is rewritten on each call, not only the changed ones, because the
            // loop below walks all public properties.
            string attrValue = string.Empty;
            DateTime dt;
            var domainName = entity.GetType().Name;

            var request = new PutAttributesRequest
            {
                DomainName = domainName,
                ItemName = entity.RowKey
            };
            var attrs = request.Attributes;
            var properties = entity.GetType().GetProperties();
            foreach (PropertyInfo pi in properties)
            {
                // Null strings become empty before they are read. The string is therefore stored
                // empty, which replaces any earlier value.
                if (pi.GetValue(entity, null) == null)
                {
                    SetDefaultValue(pi, entity); // we don't want null values for any properties
                }
                // Both DateTime and Nullable<DateTime> are handled by this branch.
                if (pi.PropertyType.Name == "DateTime" || pi.PropertyType == typeof(Nullable<DateTime>))
                {
                    attrValue = string.Empty;
                    object dtValue = pi.GetValue(entity, null);
                    // A boxed DateTime? with a value unboxes directly to DateTime, so one cast
                    // serves both property types.
                    dt = dtValue == null ? DateTime.MinValue : (DateTime)dtValue;
                    if (dt != DateTime.MinValue)
                    {
                        switch (dt.Kind)
                        {
                            case DateTimeKind.Unspecified:
                                DateTime.TryParse(String.Format("{0:o}Z", dt), _cultureInfo, DateTimeStyles.AdjustToUniversal, out dt);
                                attrValue = dt.ToString("o");
                                break;
                            case DateTimeKind.Utc:
                                DateTime.TryParse(String.Format("{0:o}", dt), _cultureInfo, DateTimeStyles.AdjustToUniversal, out dt);
                                attrValue = dt.ToString("o");
                                break;
                            case DateTimeKind.Local:
                                attrValue = dt.ToUniversalTime().ToString("o");
                                break;
                        }
                    }
                }
                else
                {
                    attrValue = Convert.ToString(pi.GetValue(entity, null));
                }
                // As in AddEntity, the value is cut to 1024 characters.
                if (attrValue.Length > 1024) attrValue = attrValue.Substring(0, 1024);
                // Replace = true makes SimpleDB drop all earlier values of the attribute before it
                // stores this one. Values that AddEntity piled up on a repeated add collapse back
                // to a single value here.
                attrs.Add(new ReplaceableAttribute { Name = pi.Name, Value = attrValue, Replace = true });
            }

            // Shares the retry scheme of PutAttributes.
            var response = PutAttributes(request);
        }

        /// <summary>
        /// Removes the whole item RowKey from the class-named domain, since the request names no
        /// attributes. There is no retry loop here, so an error from DeleteAttributes reaches the
        /// caller directly.
        /// </summary>
        public void DeleteEntity(IStorageEntity entity)
        {
            var domainName = entity.GetType().Name;

            var request = new DeleteAttributesRequest
            {
                DomainName = domainName,
                ItemName = entity.RowKey
            };

            using (_amzaonDBClient = GetSimpleDBClient())
            {
                _amzaonDBClient.DeleteAttributes(request);
            }
        }

        /// <summary>
        /// Sends CreateDomain for the domain named after the entity's class, without first checking
        /// whether it exists. Status 500 and 503 are retried after a random delay whose ceiling
        /// grows fourfold each time. Any other SimpleDB error, and any other exception, propagates
        /// at once.
        /// </summary>
        private void CreateDomainIfNotExist(IStorageEntity entity)
        {
            var domainName = entity.GetType().Name;

            var request = new CreateDomainRequest
            {
                DomainName = domainName
            };
            // Issue createDomain request. 

            bool retry = true;
            // One Random per call. NextDouble scales each delay to somewhere between zero and the
            // current ceiling.
            Random random = new Random();
            int numberOfRetries = 0;
            do
            {
                try
                {
                    using (_amzaonDBClient = GetSimpleDBClient())
                    {
                        _amzaonDBClient.CreateDomain(request);
                    }
                    retry = false;
                }
                catch (AmazonSimpleDBException ex)
                {
                    if (ex.StatusCode == System.Net.HttpStatusCode.InternalServerError || ex.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
                    {
                        // For IIS/ASP.NET requests, exponential backoff is already happening 
                        // at a lower level, just after this block. Setting the backoff too 
                        // high server-side will directly impact latency of responses to end users
                        double currentRetryNumber = random.NextDouble();
                        // The ceiling is 4^n x 100 ms, where n counts the earlier retries: 100,
                        // 400, 1600, 6400 and 25600 ms. That adds up to at most 34.1 seconds of
                        // sleep before the sixth failure.
                        int delay = (int)(currentRetryNumber * (Math.Pow(4, numberOfRetries++) * 100));
                        try
                        {
                            // numberOfRetries was incremented above, so on the sixth error it
                            // reaches 6 and the bare throw rethrows that SimpleDB exception
                            // instead of sleeping.
                            if (numberOfRetries < MAX_NUMBER_OF_RETRIES) Thread.Sleep(delay);
                            else throw;
                        }
                        catch (ThreadInterruptedException tie)
                        {
                            // An interrupt during the sleep leaves the loop and propagates to the
                            // caller.
                            throw;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
                catch (Exception ex) { throw; }
            } while (retry && numberOfRetries < MAX_NUMBER_OF_RETRIES);
        }

        void CreateDomainIfNotExist<T>() where T : IStorageEntity
        {
            var entityName = EntityFactory<T>();
        }

        /// <summary>
        /// Fills a null string property with string.Empty so that the writers store an empty value
        /// rather than a missing one. Value types are skipped, and other reference-type properties
        /// keep their null.
        /// </summary>
        void SetDefaultValue(PropertyInfo property, object entity)
        {

            if (!property.PropertyType.IsValueType)
            {
                switch (property.PropertyType.Name)
                {
                    case "String":
                        if (property.GetValue(entity, null) == null) property.SetValue(entity, string.Empty, null);
                        break;
                    case "DateTime":
                        property.SetValue(entity, DateTime.MinValue, null);
                        break;
                }
            }
        }

        #endregion

        #region ScrappyDB - not for wbi

        /// <summary>
        /// Database as in the database components - not Document database
        /// For the moment it's backed by Scrappy and Amazon
        /// </summary>
        public IEnumerable<IRegConfirmEntity> RegConfirmQuery(Expression<Func<IRegConfirmEntity, bool>> predicate)
        {
            // Copies the current keys onto Db before each query, so a query made after Initialize
            // uses the new key pair.
            SetScrappyAccessKeys();
            Expression<Func<RegConfirm, bool>> expr = null;
            // Builds a lambda over the concrete class from the caller's body and parameter. The
            // parameter keeps its interface type, and the concrete class is assignable to it, so
            // member reads in the body still bind.
            expr = Expression.Lambda<Func<RegConfirm, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            // A fresh context per call. ToList runs the query now, so the whole result is read
            // before the method returns, and later changes in SimpleDB are not reflected in it.
            return context.RegConfirms.Where(expr).ToList();
        }

        /// <summary>
        /// Returns an unexecuted query on a new context. It runs when enumerated, using whatever
        /// keys Db holds at that moment, because this getter does not set them. The setter ignores
        /// its value, and the properties below all follow this pattern.
        /// </summary>
        public IQueryable<IRegConfirmEntity> RegConfirms
        {
            get { return new ShastaSimpleDBContext().RegConfirms; }
            set { }
        }

        /// <summary>
        /// Same rebinding pattern, run against the context's InviteConfirms set.
        /// </summary>
        public IEnumerable<IInviteConfirmEntity> InviteConfirmQuery(Expression<Func<IInviteConfirmEntity, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<InviteConfirmEntity, bool>> expr = null;
            expr = Expression.Lambda<Func<InviteConfirmEntity, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.InviteConfirms.Where(expr).ToList();
        }

        /// <summary>
        /// Deferred query over InviteConfirms. Nothing is sent until it is enumerated.
        /// </summary>
        public IQueryable<IInviteConfirmEntity> InviteConfirms
        {
            get { return new ShastaSimpleDBContext().InviteConfirms; }
            set { }
        }

        /// <summary>
        /// Filters NotificationAudits with the caller's predicate rebound to NotificationAudit.
        /// </summary>
        public IEnumerable<INotificationAuditEntity> NotificationAuditQuery(Expression<Func<INotificationAuditEntity,
                bool>> predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<NotificationAudit, bool>> expr = null;
            expr = Expression.Lambda<Func<NotificationAudit, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.NotificationAudits.Where(expr).ToList();
        }

        public IQueryable<INotificationAuditEntity> NotificationAudits
        {
            get { return new ShastaSimpleDBContext().NotificationAudits; }
            set { }
        }

        /// <summary>
        /// Filters MDJobs. The result is materialized before returning.
        /// </summary>
        public IEnumerable<IMDJobEntity> MDJobQuery(Expression<Func<IMDJobEntity, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<MDJob, bool>> expr = null;
            expr = Expression.Lambda<Func<MDJob, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.MDJobs.Where(expr).ToList();
        }

        public IQueryable<IMDJobEntity> MDJobs
        {
            get { return new ShastaSimpleDBContext().MDJobs; }
            set { }
        }

        /// <summary>
        /// Filters WebinarItems, rebinding the predicate to WebinarItem.
        /// </summary>
        public IEnumerable<IWebinarItem> WebinarItemQuery(Expression<Func<IWebinarItem, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<WebinarItem, bool>> expr = null;
            expr = Expression.Lambda<Func<WebinarItem, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.WebinarItems.Where(expr).ToList();
        }

        public IQueryable<IWebinarItem> WebinarItems
        {
            get { return new ShastaSimpleDBContext().WebinarItems; }
            set { }
        }

        /// <summary>
        /// Filters the context's LogEntries set with the predicate rebound to LogEntry.
        /// </summary>
        public IEnumerable<ILogEntry> LogEntryQuery(Expression<Func<ILogEntry, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<LogEntry, bool>> expr = null;
            expr = Expression.Lambda<Func<LogEntry, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.LogEntries.Where(expr).ToList();
        }

        public IQueryable<ILogEntry> LogEntries
        {
            get { return new ShastaSimpleDBContext().LogEntries; }
            set { }
        }

        /// <summary>
        /// The concrete class here is ActionAuditLog, while the context set is named
        /// ActionAuditLogEntities.
        /// </summary>
        public IEnumerable<IActionAuditLogEntity> ActionAuditLogQuery(Expression<Func<IActionAuditLogEntity, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<ActionAuditLog, bool>> expr = null;
            expr = Expression.Lambda<Func<ActionAuditLog, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.ActionAuditLogEntities.Where(expr).ToList();
        }

        /// <summary>
        /// Deferred query over ActionAuditLogEntities. The property name and the set name differ.
        /// </summary>
        public IQueryable<IActionAuditLogEntity> ActionAuditLogs
        {
            get { return new ShastaSimpleDBContext().ActionAuditLogEntities; }
            set { }
        }

        /// <summary>
        /// Filters MDCategoryMaps, rebinding the predicate to MDCategoryMap.
        /// </summary>
        public IEnumerable<IMDCategoryMap> MDCategoryMapQuery(Expression<Func<IMDCategoryMap, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<MDCategoryMap, bool>> expr = null;
            expr = Expression.Lambda<Func<MDCategoryMap, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.MDCategoryMaps.Where(expr).ToList();
        }

        public IQueryable<IMDCategoryMap> MDCategoryMaps
        {
            get { return new ShastaSimpleDBContext().MDCategoryMaps; }
            set { }
        }

        /// <summary>
        /// Filters the context set NoticeEntrys, rebinding the predicate to NoticeEntry.
        /// </summary>
        public IEnumerable<INoticeEntry> NoticeEntryQuery(Expression<Func<INoticeEntry, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<NoticeEntry, bool>> expr = null;
            expr = Expression.Lambda<Func<NoticeEntry, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.NoticeEntrys.Where(expr).ToList();
        }

        public IQueryable<INoticeEntry> NoticeEntrys
        {
            get { return new ShastaSimpleDBContext().NoticeEntrys; }
            set { }
        }

        /// <summary>
        /// Filters RequestorNoticeEntries, rebinding the predicate to RequestorNoticeEntry.
        /// </summary>
        public IEnumerable<IRequestorNoticeEntry> RequestorNoticeEntryQuery(Expression<Func<IRequestorNoticeEntry, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<RequestorNoticeEntry, bool>> expr = null;
            expr = Expression.Lambda<Func<RequestorNoticeEntry, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.RequestorNoticeEntries.Where(expr).ToList();
        }

        public IQueryable<IRequestorNoticeEntry> RequestorNoticeEntries
        {
            get { return new ShastaSimpleDBContext().RequestorNoticeEntries; }
            set { }
        }

        /// <summary>
        /// Filters MachineIgnores, rebinding the predicate to MachineIgnore.
        /// </summary>
        public IEnumerable<IMachineIgnore> MachineIgnoreQuery(Expression<Func<IMachineIgnore, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<MachineIgnore, bool>> expr = null;
            expr = Expression.Lambda<Func<MachineIgnore, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.MachineIgnores.Where(expr).ToList();
        }

        public IQueryable<IMachineIgnore> MachineIgnores
        {
            get { return new ShastaSimpleDBContext().MachineIgnores; }
            set { }
        }

        /// <summary>
        /// EDocsEntry here resolves through the alias at the top of the file to the TorroLio
        /// namespace.
        /// </summary>
        public IEnumerable<IEDocsEntry> EDocsEntryQuery(Expression<Func<IEDocsEntry, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<EDocsEntry, bool>> expr = null;
            expr = Expression.Lambda<Func<EDocsEntry, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.EDocsEntrys.Where(expr).ToList();
        }

        public IQueryable<IEDocsEntry> EDocsEntrys
        {
            get { return new ShastaSimpleDBContext().EDocsEntrys; }
            set { }
        }

        /// <summary>
        /// EDocsReceipt also resolves through its alias to the TorroLio type.
        /// </summary>
        public IEnumerable<IEDocsReceipt> EDocsReceiptQuery(Expression<Func<IEDocsReceipt, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<EDocsReceipt, bool>> expr = null;
            expr = Expression.Lambda<Func<EDocsReceipt, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.EDocsReceipts.Where(expr).ToList();
        }

        public IQueryable<IEDocsReceipt> EDocsReceipts
        {
            get { return new ShastaSimpleDBContext().EDocsReceipts; }
            set { }
        }

        /// <summary>
        /// Filters EDocsReceiptMultiples, rebinding the predicate to EDocsReceiptMultiple.
        /// </summary>
        public IEnumerable<IEDocsReceiptMultiple> EDocsReceiptMultipleQuery(Expression<Func<IEDocsReceiptMultiple, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<EDocsReceiptMultiple, bool>> expr = null;
            expr = Expression.Lambda<Func<EDocsReceiptMultiple, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.EDocsReceiptMultiples.Where(expr).ToList();
        }

        public IQueryable<IEDocsReceiptMultiple> EDocsReceiptMultiples
        {
            get { return new ShastaSimpleDBContext().EDocsReceiptMultiples; }
            set { }
        }

        /// <summary>
        /// Reads the context set spelled ProvisioningEntites, with the predicate rebound to
        /// ProvisioningEntity.
        /// </summary>
        public IEnumerable<IProvisioningEntity> ProvisioningEntityQuery(Expression<Func<IProvisioningEntity, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<ProvisioningEntity, bool>> expr = null;
            expr = Expression.Lambda<Func<ProvisioningEntity, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.ProvisioningEntites.Where(expr).ToList();
        }

        /// <summary>
        /// The public name ProvisioningEntities maps to the context set ProvisioningEntites.
        /// </summary>
        public IQueryable<IProvisioningEntity> ProvisioningEntities
        {
            get { return new ShastaSimpleDBContext().ProvisioningEntites; }
            set { }
        }

        /// <summary>
        /// Filters CartLineItems, rebinding the predicate to CartLineItem.
        /// </summary>
        public IEnumerable<ICartLineItem> CartLineItemQuery(Expression<Func<ICartLineItem, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<CartLineItem, bool>> expr = null;
            expr = Expression.Lambda<Func<CartLineItem, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.CartLineItems.Where(expr).ToList();
        }

        public IQueryable<ICartLineItem> CartLineItems
        {
            get { return new ShastaSimpleDBContext().CartLineItems; }
            set { }
        }

        /// <summary>
        /// Filters AdminActionAuditEntities, rebinding the predicate to AdminActionAuditEntity.
        /// </summary>
        public IEnumerable<IAdminActionAuditEntity> AdminActionAuditQuery(Expression<Func<IAdminActionAuditEntity, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<AdminActionAuditEntity, bool>> expr = null;
            expr = Expression.Lambda<Func<AdminActionAuditEntity, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.AdminActionAuditEntities.Where(expr).ToList();
        }

        public IQueryable<IAdminActionAuditEntity> AdminActionAuditEntities
        {
            get { return new ShastaSimpleDBContext().AdminActionAuditEntities; }
            set { }
        }

        /// <summary>
        /// Filters WbiWebinarFilters, rebinding the predicate to WbiWebinarFilter.
        /// </summary>
        public IEnumerable<IWbiWebinarFilter> WbiWebinarFilterQuery(Expression<Func<IWbiWebinarFilter, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<WbiWebinarFilter, bool>> expr = null;
            expr = Expression.Lambda<Func<WbiWebinarFilter, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.WbiWebinarFilters.Where(expr).ToList();
        }

        public IQueryable<IWbiWebinarFilter> WbiWebinarFilters
        {
            get { return new ShastaSimpleDBContext().WbiWebinarFilters; }
            set { }
        }

        /// <summary>
        /// Filters YourScoreSignups, rebinding the predicate to YourScoreSignup.
        /// </summary>
        public IEnumerable<IYourScoreSignup> YourScoreSignupQuery(Expression<Func<IYourScoreSignup, bool>>
                                                                      predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<YourScoreSignup, bool>> expr = null;
            expr = Expression.Lambda<Func<YourScoreSignup, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.YourScoreSignups.Where(expr).ToList();
        }

        public IQueryable<IYourScoreSignup> YourScoreSignups
        {
            get { return new ShastaSimpleDBContext().YourScoreSignups; }
            set { }
        }

        /// <summary>
        /// Filters the context set WebAuthVerifys, rebinding the predicate to WebAuthVerify.
        /// </summary>
        public IEnumerable<IWebAuthVerify> WebAuthVerifyQuery(Expression<Func<IWebAuthVerify, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<WebAuthVerify, bool>> expr = null;
            expr = Expression.Lambda<Func<WebAuthVerify, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.WebAuthVerifys.Where(expr).ToList();
        }

        public IQueryable<IWebAuthVerify> WebAuthVerifys
        {
            get { return new ShastaSimpleDBContext().WebAuthVerifys; }
            set { }
        }

        /// <summary>
        /// The predicate is rebound to ProductEntry, and the context set is named Products.
        /// </summary>
        public IEnumerable<IProductEntry> ProductQuery(Expression<Func<IProductEntry, bool>>
                predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<ProductEntry, bool>> expr = null;
            expr = Expression.Lambda<Func<ProductEntry, bool>>(predicate.Body, predicate.Parameters);
            ShastaSimpleDBContext context = new ShastaSimpleDBContext();
            return context.Products.Where(expr).ToList();
        }

        public IQueryable<IProductEntry> Products
        {
            get { return new ShastaSimpleDBContext().Products; }
            set { }
        }
        #endregion

        #region Dynamo DB

        /// <summary>
        /// Builds the DynamoDB object on first read and initializes it with the settings held at
        /// that moment. If Initialize runs after that first read, the existing object is not
        /// re-initialized.
        /// </summary>
        public IDynamoDB DynamoDB
        {
            get
            {
                if (_dynamoDB == null)
                {
                    _dynamoDB = new AmazonDynamoDB();
                    _dynamoDB.Initialize(_awsSettings);
                }
                return _dynamoDB;
            }
        }
        #endregion

        #region S3
        /// <summary>
        /// Downloads the object to filePath through TransferUtility. Any exception, from a missing
        /// key to a write failure at filePath, returns false instead of propagating.
        /// </summary>
        public bool DownloadBlob(string filePath, string containerName, string blobName)
        {
            // Bucket names are lowercased in every public S3 method of this class, but keys keep
            // their case. Bucket Docs and key Reports/A.pdf are read as docs/Reports/A.pdf.
            containerName = containerName.ToLower();
            bool success = true;
            try
            {
                using (_amazonS3Client = GetS3Client())
                {
                    var transferUtility = new TransferUtility(_amazonS3Client);
                    transferUtility.Download(filePath, containerName, blobName);
                }
            }
            catch (Exception ex) { success = false; }
            return success;
        }
        /// <summary>
        /// Same as DownloadBlob, but through the encryption client, which decrypts with the AES
        /// materials built in the constructor.
        /// </summary>
        public bool DownloadBlobClientEncrypt(string filePath, string containerName, string blobName)
        {
            containerName = containerName.ToLower();
            bool success = true;
            try
            {
                using (_amazonS3CryptoClient = GetS3ClientEncrypted())
                {
                    var transferUtility = new TransferUtility(_amazonS3CryptoClient);
                    transferUtility.Download(filePath, containerName, blobName);
                }
            }
            catch (Exception ex) { success = false; }
            return success;
        }
        /// <summary>
        /// Fetches the object and copies Content-Type, Content-Length and Last-Modified from the
        /// response headers. An unparsable length gives 0 and an unparsable date gives
        /// DateTime.MinValue. The body comes back as the response stream, which the caller reads
        /// and closes.
        /// </summary>
        public IBlobItem GetBlobStream(string containerName, string blobName)
        {
            containerName = containerName.ToLower();
            IBlobItem blobItem = new BlobItem();
            using (_amazonS3Client = GetS3Client())
            {
                GetObjectRequest request = new GetObjectRequest
                {
                    BucketName = containerName,
                    Key = blobName
                };
                GetObjectResponse response = _amazonS3Client.GetObject(request);
                blobItem.ContentType = response.Headers["Content-Type"];
                long contentLength = 0;
                long.TryParse(response.Headers["Content-Length"], out contentLength);
                blobItem.ContentLength = contentLength;
                DateTime modifiedDate = DateTime.MinValue;
                DateTime.TryParse(response.Headers["Last-Modified"], out modifiedDate);
                blobItem.LastModified = modifiedDate;
                blobItem.BlobStream = response.ResponseStream;
            }

            return blobItem;
        }
        /// <summary>
        /// Encrypted twin of GetBlobStream. The stream is read through the encryption client, so it
        /// yields the decrypted body.
        /// </summary>
        public IBlobItem GetBlobStreamClientEncrypt(string containerName, string blobName)
        {
            containerName = containerName.ToLower();
            IBlobItem blobItem = new BlobItem();
            using (_amazonS3CryptoClient = GetS3ClientEncrypted())
            {
                GetObjectRequest request = new GetObjectRequest
                {
                    BucketName = containerName,
                    Key = blobName
                };
                GetObjectResponse response = _amazonS3CryptoClient.GetObject(request);
                blobItem.ContentType = response.Headers["Content-Type"];
                long contentLength = 0;
                long.TryParse(response.Headers["Content-Length"], out contentLength);
                blobItem.ContentLength = contentLength;
                DateTime modifiedDate = DateTime.MinValue;
                DateTime.TryParse(response.Headers["Last-Modified"], out modifiedDate);
                blobItem.LastModified = modifiedDate;
                blobItem.BlobStream = response.ResponseStream;
            }
            return blobItem;
        }

        /// <summary>
        /// Requires a readable stream and a content type, lowercases the bucket name and uploads
        /// with a private ACL. The bucket is created first if it does not exist.
        /// </summary>
        public void PutPrivateBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
            if (!iStream.CanRead)
            {
                throw new IOException("Cannot read from stream");
            }
            if (string.IsNullOrWhiteSpace(contentType))
            {
                throw new ArgumentException("ContentType must be specified");
            }
            contName = contName.ToLower();
            PutBlob(iStream, contName, blobName, meta, contentType, S3CannedACL.Private);
        }

        /// <summary>
        /// Same checks as the private upload, but with a public-read ACL, so S3 serves the object
        /// to anyone holding its plain URL.
        /// </summary>
        public void PutPublicBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
            if (!iStream.CanRead)
            {
                throw new IOException("Cannot read from stream");
            }
            if (string.IsNullOrWhiteSpace(contentType))
            {
                throw new ArgumentException("ContentType must be specified");
            }
            contName = contName.ToLower();
            PutBlob(iStream, contName, blobName, meta, contentType, S3CannedACL.PublicRead);
        }

        /// <summary>
        /// Private upload through the encryption client: the body is encrypted with the
        /// constructor's AES materials before it leaves the process.
        /// </summary>
        public void PutPrivateBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
            if (!iStream.CanRead)
            {
                throw new IOException("Cannot read from stream");
            }
            if (string.IsNullOrWhiteSpace(contentType))
            {
                throw new ArgumentException("ContentType must be specified");
            }
            contName = contName.ToLower();
            PutBlobClientEncrypt(iStream, contName, blobName, meta, contentType, S3CannedACL.Private);
        }

             /// <summary>
             /// Public-read upload through the encryption client. Readers still get the encrypted
             /// body unless they fetch it through a client holding the same materials.
             /// </summary>
             public void PutPublicBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType)
        {
            if (!iStream.CanRead)
            {
                throw new IOException("Cannot read from stream");
            }
            if (string.IsNullOrWhiteSpace(contentType))
            {
                throw new ArgumentException("ContentType must be specified");
            }
            contName = contName.ToLower();
            PutBlobClientEncrypt(iStream, contName, blobName, meta, contentType, S3CannedACL.PublicRead);
        }

        /// <summary>
        /// Deletes one key from the lowercased bucket. The response is not examined.
        /// </summary>
        public void DeleteBlob(string containerName, string blobName)
        {
            containerName = containerName.ToLower();
            using (_amazonS3Client = GetS3Client())
            {
                DeleteObjectRequest request = new DeleteObjectRequest();
                request.BucketName = containerName;
                request.Key = blobName;

                DeleteObjectResponse response = _amazonS3Client.DeleteObject(request);
            }
        }

        /// <summary>
        /// Returns a list of blobs from and s3 path:  s3://containerName/path
        /// By default, returns a list of blobs, one level deep
        /// If recursive is sent as true, returns all blobs in the path and subpaths
        /// Doesn't return the empty folders - use include
        /// </summary>
        /// <param name="containerName"></param>
        /// <param name="path"></param>
        /// <param name="recursive"></param>
        /// <param name="includeEmptyFolders"></param>
        /// <returns></returns>
        public List<BlobInfo> ListBlobs(string containerName, string path = "", bool recursive = false, bool includeEmptyFolders = false)
        {
            containerName = containerName.ToLower();

            List<BlobInfo> list = new List<BlobInfo>();
            ListObjectsResponse response = null;
            using (_amazonS3Client = GetS3Client())
            {
                ListObjectsRequest request = new ListObjectsRequest();
                // Without recursion, the delimiter folds deeper keys into common prefixes, and
                // this method never reads those. A path of a/ lists a/b.txt but not a/c/d.txt.
                if (!recursive)
                    request.Delimiter = "/";
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // The prefix is used as given: its case and any trailing slash are kept, and
                    // it is not lowercased.
                    request.Prefix = path;
                }
                request.BucketName = containerName;
                var allObjects = new List<S3Object>();
                // Pages are gathered until a response is not truncated. The next marker is
                // NextMarker when S3 returns one, or otherwise the last key of the page. A page
                // with neither ends the loop.
                do
                {
                    response = _amazonS3Client.ListObjects(request);
                    allObjects.AddRange(response.S3Objects);
                    request.Marker = !string.IsNullOrEmpty(response.NextMarker) ? response.NextMarker
                        : (response.S3Objects.Count > 0 ? response.S3Objects[response.S3Objects.Count - 1].Key : null);
                } while (response.IsTruncated == true && !string.IsNullOrEmpty(request.Marker));
                // The merged list replaces the last page's objects, so the code below sees every
                // page.
                response.S3Objects = allObjects;
            }
            if (response != null)
            {
                if (includeEmptyFolders)
                {
                    // Each entry joins the config's service URL, the bucket and the key with
                    // slashes, plus the size: bucket docs and key a/b.txt give
                    // {ServiceURL}/docs/a/b.txt.
                    list = response.S3Objects.Select(r => new BlobInfo
                    (
                        string.Format("{0}/{1}/{2}", _amazonS3Config.ServiceURL, containerName, r.Key),
                        r.Size
                    )).ToList();
                }
                else
                {
                    // Zero-size keys are dropped. That removes folder placeholder objects and also
                    // any genuinely empty file.
                    list = response.S3Objects.Where(r => r.Size > 0).Select(r => new BlobInfo
                    (
                        string.Format("{0}/{1}/{2}", _amazonS3Config.ServiceURL, containerName, r.Key),
                        r.Size
                    )).ToList();
                }
            }
            return list;
        }

        /// <summary>
        /// Returns a URL signed with the current credentials that lets its holder fetch the key
        /// until expires.
        /// </summary>
        public string GetPreSignedBlobUrl(string containerName, string blobName, DateTime expires)
        {
            containerName = containerName.ToLower();
            string blobinfo;
            GetPreSignedUrlRequest request = new GetPreSignedUrlRequest
            {
                BucketName = containerName,
                Key = blobName,
                Expires = expires
            };
            using (_amazonS3Client = GetS3Client())
            {
                blobinfo = _amazonS3Client.GetPreSignedURL(request);
            }
            return blobinfo;
        }
        /// <summary>
        /// Asks S3 for the object's metadata. Any exception, not only one for a missing key,
        /// returns false.
        /// </summary>
        public bool BlobExists(string containerName, string blobName)
        {
            containerName = containerName.ToLower();
            bool retVal = true;
            using (_amazonS3Client = GetS3Client())
            {
                try
                {
                    GetObjectMetadataRequest request = new GetObjectMetadataRequest();
                    request.BucketName = containerName;
                    request.Key = blobName;
                    GetObjectMetadataResponse response = _amazonS3Client.GetObjectMetadata(request);
                }
                catch
                {
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Collects the size, type, modification time, user metadata and every response header of
        /// one object into a BlobItemInfo. User metadata keys and header names go into the same
        /// MetaData collection.
        /// </summary>
        public BlobItemInfo BlobInfo(string containerName, string blobName)
        {
            containerName = containerName.ToLower();
            var blobInfo = new BlobItemInfo();
            using (_amazonS3Client = GetS3Client())
            {
                var response = _amazonS3Client.GetObjectMetadata(containerName, blobName);

                // Base Info
                blobInfo.BlobName = blobName;
                blobInfo.BlobContainer = containerName;
                blobInfo.ContentLength = response.ContentLength;
                blobInfo.ContentType = response.Headers["Content-Type"];
                blobInfo.LastModified = response.LastModified;

                foreach (string key in response.Metadata.Keys)
                {
                    blobInfo.MetaData.Add(key, response.Metadata[key]);
                }

                foreach (string header in response.Headers.Keys)
                {
                    blobInfo.MetaData.Add(header, response.Headers[header]);
                }

                // A one-hour pre-signed URL is made only to learn the object's address. Its query
                // string, which holds the signature, is dropped below.
                var request = new GetPreSignedUrlRequest
                {
                    BucketName = containerName,
                    Key = blobName,
                    Expires = DateTime.UtcNow.AddHours(1)
                };
                var presignedURLString = _amazonS3Client.GetPreSignedURL(request);
                Uri presignedURL = new Uri(presignedURLString);

                var absolutePath = string.Format("{0}://{1}{2}", presignedURL.Scheme, presignedURL.Host, presignedURL.AbsolutePath);
                blobInfo.BlobPath = new Uri(absolutePath);

            }

            return blobInfo;
        }

        /// <summary>
        /// Copies a key between buckets, lowercasing both bucket names. With publicRead the copy
        /// gets a public-read ACL; without it no ACL is sent. Any exception returns false.
        /// </summary>
        public bool CopyBlob(string sourceBucket, string objectKey, string destinationBucket, string destObjectKey, bool publicRead = false)
        {
            try
            {
                using (_amazonS3Client = GetS3Client())
                {
                    var request = new CopyObjectRequest
                    {
                        SourceBucket = sourceBucket.ToLower(),
                        SourceKey = objectKey,
                        DestinationBucket = destinationBucket.ToLower(),
                        DestinationKey = destObjectKey
                    };
                    if (publicRead)
                        request.CannedACL = S3CannedACL.PublicRead;
                    _amazonS3Client.CopyObject(request);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists every key under the prefix at all depths, since no delimiter is set, using
        /// ListObjectsV2 in pages of ten. For example, 25 keys take three requests of 10, 10 and 5.
        /// Only key names are returned, and the path is not lowercased.
        /// </summary>
        public List<string> ListObjects(string bucketName, string path = "")
        {
            List<string> list = new List<string>();
            ListObjectsV2Response response;

            using (_amazonS3Client = GetS3Client())
            {
                var request = new ListObjectsV2Request
                {
                    BucketName = bucketName.ToLower(),
                    MaxKeys = 10
                };
                if (!string.IsNullOrWhiteSpace(path))
                {
                    request.Prefix = path;
                }

                do
                {
                    response = _amazonS3Client.ListObjectsV2(request);
                    list.AddRange(response.S3Objects.Select(s3Object => s3Object.Key));
                    // The continuation token carries the position from one page to the next, and
                    // the loop ends when S3 reports the last page.
                    request.ContinuationToken = response.NextContinuationToken;

                } while (response.IsTruncated == true);
            }
            return list;
        }

        /// <summary>
        /// Creates the bucket when it is missing, then uploads the stream through TransferUtility
        /// with server-side AES-256 and the given ACL and content type. A null metadata collection
        /// is replaced by an empty one, and each pair is copied onto the request.
        /// </summary>
        private void PutBlob(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType, S3CannedACL cannedACL)
        {
            CreateBucket(contName);
            try
            {
                if (meta == null)
                {
                    meta = new NameValueCollection();
                }
                using (_amazonS3Client = GetS3Client())
                {
                    var fileTransferUtility = new TransferUtility(_amazonS3Client);

                    var transferUtilityRequest = new TransferUtilityUploadRequest();
                    transferUtilityRequest.InputStream = iStream;
                    transferUtilityRequest.BucketName = contName;
                    transferUtilityRequest.Key = blobName;
                    transferUtilityRequest.CannedACL = cannedACL;
                    transferUtilityRequest.ContentType = contentType;
                    // AutoCloseStream lets the upload close the caller's stream, so it cannot be
                    // reused after this call.
                    transferUtilityRequest.AutoCloseStream = true;
                    transferUtilityRequest.ServerSideEncryptionMethod = ServerSideEncryptionMethod.AES256;
                    foreach (string key in meta.AllKeys)
                    {
                        transferUtilityRequest.Metadata.Add(key, meta[key]);
                    }
                    fileTransferUtility.Upload(transferUtilityRequest);
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                throw;
            }
        }

        /// <summary>
        /// Same flow as PutBlob, but through the encryption client. No server-side method is set
        /// because the client encrypts the body before sending it.
        /// </summary>
        private void PutBlobClientEncrypt(Stream iStream, string contName, string blobName, NameValueCollection meta, string contentType, S3CannedACL cannedACL)
        {
            CreateBucket(contName);
            try
            {
                if (meta == null)
                {
                    meta = new NameValueCollection();
                }
                using (_amazonS3CryptoClient = GetS3ClientEncrypted())
                {
                    var fileTransferUtility = new TransferUtility(_amazonS3CryptoClient);

                    var transferUtilityRequest = new TransferUtilityUploadRequest();
                    transferUtilityRequest.InputStream = iStream;
                    transferUtilityRequest.BucketName = contName;
                    transferUtilityRequest.Key = blobName;
                    transferUtilityRequest.CannedACL = cannedACL;
                    transferUtilityRequest.ContentType = contentType;
                    transferUtilityRequest.AutoCloseStream = true;
                    foreach (string key in meta.AllKeys)
                    {
                        transferUtilityRequest.Metadata.Add(key, meta[key]);
                    }
                    fileTransferUtility.Upload(transferUtilityRequest);
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                throw;
            }
        }
        /// <summary>
        /// Lists every bucket the credentials own and creates this one only when no name matches
        /// exactly. The match is case-sensitive, and callers pass lowercased names.
        /// </summary>
        private void CreateBucket(string bucket)
        {
            // A client made only for this check. The TLS 1.2 setting inside changes
            // ServicePointManager for the whole process and is set again on every upload.
            using (var client = GetS3Client())
            {
                // this line to support old framework
                System.Net.ServicePointManager.SecurityProtocol =  System.Net.SecurityProtocolType.Tls12;

                ListBucketsResponse response = client.ListBuckets();
                var validBucket = response.Buckets.FirstOrDefault(b => b.BucketName == bucket);
                if (validBucket == null)
                {
                    var request = new PutBucketRequest();
                    request.BucketName = bucket;
                    // The bucket is created with this config's region and default settings.
                    client.PutBucket(request);
                }
            }
        }
        #endregion

        #region SQS

        /// <summary>
        /// Unix epoch in UTC. The SQS SentTimestamp counts milliseconds from it.
        /// </summary>
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Sends a text message, creating the queue first if needed. The delay and message type are
        /// passed through to AddMessage.
        /// </summary>
        public void AddQueueMessage(string queueName, string content, TimeSpan? ttl = null, TimeSpan? delay = null, QueueMessageType msgType = QueueMessageType.Regular)
        {
            AddMessage(GetQueueUrlCreateIfNotExists(queueName), content, delay, msgType);
        }

        public void AddQueueMessage(string queueName, byte[] content, TimeSpan? ttl = null, TimeSpan? delay = null, QueueMessageType msgType = QueueMessageType.Regular)
        {
            // convert to string first
            var base64Content = SerializationHelper.Serialize(content, false);
            // The bytes are turned into a string by SerializationHelper.Serialize, and that string
            // is what AddMessage measures against its size limit.
            AddMessage(GetQueueUrlCreateIfNotExists(queueName), base64Content, delay, msgType);
        }

        /// <summary>
        /// Receives at most one message and hides it from other receivers for visibilityTimeout, in
        /// whole seconds, so 90.9 s becomes 90. With no message, HasMessage keeps whatever value
        /// ProviderQueueMessage gives it. PopReceipt holds the receipt handle that DeleteMessage
        /// and ChangeMessageVisibilityTimeout need.
        /// </summary>
        public IProviderQueueMessage GetMessage(string queueName, TimeSpan visibilityTimeout)
        {
            IProviderQueueMessage queueMessage = new ProviderQueueMessage();

            var request = new ReceiveMessageRequest();
            request.QueueUrl = GetQueueUrlCreateIfNotExists(queueName);
            request.VisibilityTimeout = (int)visibilityTimeout.TotalSeconds;
            request.MaxNumberOfMessages = 1;
            // All system attributes and all message attributes are requested, so
            // ApproximateReceiveCount, SentTimestamp and MessageType come back. The two lists are
            // added to directly, which depends on the constructor's collection setting.
            request.AttributeNames.Add("All");
            request.MessageAttributeNames.Add("All");

            using (AmazonSQSClient sqsClient = GetSQSClient())
            {
                ReceiveMessageResponse response = sqsClient.ReceiveMessage(request);
                if (response.Messages.Count() == 1)
                {
                    var amazonMessage = response.Messages.SingleOrDefault();
                    queueMessage.HasMessage = true;
                    queueMessage.MessageID = amazonMessage.MessageId;
                    queueMessage.PopReceipt = amazonMessage.ReceiptHandle;
                    queueMessage.Message = amazonMessage.Body;
                    // The receive count, the message type and the sent time are read only when the
                    // message carries system attributes.
                    if (amazonMessage.Attributes.Count > 0)
                    {
                        // FirstOrDefault on a dictionary yields a default pair with a null Key
                        // when the name is absent, and IsNullOrWhiteSpace catches that. Each
                        // lookup below tests presence this way.
                        if (!string.IsNullOrWhiteSpace(amazonMessage.Attributes.Where(a => a.Key == "ApproximateReceiveCount").FirstOrDefault().Key))
                        {
                            // ApproximateReceiveCount counts deliveries including this one, so a
                            // first delivery gives DequeueCount 1.
                            queueMessage.DequeueCount = int.Parse(amazonMessage.Attributes.Where(a => a.Key == "ApproximateReceiveCount").Single().Value);
                        }
                        // MessageTypeParameter - QueueMessageType
                        var msgType = amazonMessage.MessageAttributes.Where(a => a.Key == "MessageType").FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(msgType.Key))
                        {
                            // The attribute holds the enum's integer as written by AddMessage, so
                            // the string 2 maps back to the QueueMessageType member with value 2.
                            queueMessage.MessageType = (QueueMessageType)int.Parse(amazonMessage.MessageAttributes.Where(a => a.Key == "MessageType").Single().Value.StringValue);
                        }

                        // SentDate
                        var sentDateTime = amazonMessage.Attributes.Where(a => a.Key == "SentTimestamp").FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(sentDateTime.Key))
                        {
                            // Parsed with the invariant culture: 1500 gives a UTC time 1.5 seconds
                            // after Epoch.
                            var unixTime = double.Parse(amazonMessage.Attributes.Where(a => a.Key == "SentTimestamp").Single().Value, CultureInfo.InvariantCulture);
                            queueMessage.SentTimestamp = Epoch.AddMilliseconds(unixTime);
                        }

                    }
                }
            }
            return queueMessage;
        }

        /// <summary>
        /// Deletes by receipt handle, so msg must come from GetMessage on the same queue. The queue
        /// URL is looked up first, or the queue created.
        /// </summary>
        public void DeleteMessage(string queueName, IProviderQueueMessage msg)
        {
            using (AmazonSQSClient sqsClient = GetSQSClient())
            {
                DeleteMessageRequest request = new DeleteMessageRequest()
                {
                    QueueUrl = GetQueueUrlCreateIfNotExists(queueName),
                    ReceiptHandle = msg.PopReceipt
                };

                DeleteMessageResponse response = sqsClient.DeleteMessage(request);
            }
        }

        /// <summary>
        /// Removes every message in the queue, creating the queue first if it does not exist.
        /// </summary>
        public void PurgeQueue(string queueName)
        {
            using (AmazonSQSClient sqsClient = GetSQSClient())
            {
                PurgeQueueRequest request = new PurgeQueueRequest()
                {
                    QueueUrl = GetQueueUrlCreateIfNotExists(queueName)
                };
                sqsClient.PurgeQueue(request);
            }
        }

        /// <summary>
        /// Returns the approximate count of visible messages. With includeNotVisible, messages
        /// received but not yet deleted are added: 7 waiting and 3 in flight give 10.
        /// </summary>
        public long GetQueueMessageCount(string queueName, bool includeNotVisible = false)
        {
            long count;
            var attList = new List<string>() { "ApproximateNumberOfMessages", "ApproximateNumberOfMessagesNotVisible" };
            using (AmazonSQSClient sqsClient = GetSQSClient())
            {
                GetQueueAttributesRequest request = new GetQueueAttributesRequest()
                {
                    QueueUrl = GetQueueUrlCreateIfNotExists(queueName),
                    AttributeNames = attList
                };
                GetQueueAttributesResponse response = sqsClient.GetQueueAttributes(request);
                count = response.ApproximateNumberOfMessages;
                if (includeNotVisible) count += response.ApproximateNumberOfMessagesNotVisible;
                return count;
            }
        }

        /// <summary>
        /// Changes how long a received message stays hidden, counted in whole seconds from now.
        /// Zero makes it visible again at once.
        /// </summary>
        public void ChangeMessageVisibilityTimeout(string queueName, string receiptHandle, TimeSpan visibilityTimeout)
        {
            using (AmazonSQSClient client = GetSQSClient())
            {
                ChangeMessageVisibilityRequest request = new ChangeMessageVisibilityRequest()
                {
                    QueueUrl = GetQueueUrlCreateIfNotExists(queueName),
                    ReceiptHandle = receiptHandle,
                    VisibilityTimeout = (int)visibilityTimeout.TotalSeconds
                };
                ChangeMessageVisibilityResponse response = client.ChangeMessageVisibility(request);
            }
        }

        /// <summary>
        /// Checks the size and the delay, tags the message with a numeric MessageType attribute and
        /// sends it. Content over 262144 characters is refused. The delay defaults to zero and must
        /// lie between 0 and 900 seconds, so 15 minutes is the longest accepted.
        /// </summary>
        private void AddMessage(string queueUrl, string content, TimeSpan? delay = null, QueueMessageType msgType = QueueMessageType.Regular)
        {
            Dictionary<string, MessageAttributeValue> atts = new Dictionary<string, MessageAttributeValue>(); // for the MessageType
            if (!delay.HasValue) delay = TimeSpan.FromSeconds(0);
            if (content.Length > 262144)
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture,
                    "Messages cannot be larger than {0} bytes.", 262144));
            }
            // The delay is checked even for FIFO queues, where it is not sent afterwards.
            if (delay.Value.TotalSeconds < 0 || delay.Value.TotalSeconds > 900)
            {
                throw new ArgumentException(string.Format("Value {0} for parameter delay is invalid. Reason: delay must be >= 0 and <= 900 Seconds.", delay.Value.TotalSeconds));
            }
            MessageAttributeValue mav = new MessageAttributeValue();
            mav.DataType = "Number";
            // The enum's integer form is sent as a Number attribute, which GetMessage parses back.
            mav.StringValue = ((int)msgType).ToString();
            atts.Add("MessageType", mav);
            using (AmazonSQSClient sqsClient = GetSQSClient())
            {
                SendMessageRequest request = new SendMessageRequest()
                {
                    QueueUrl = queueUrl,
                    MessageBody = content,
                    MessageAttributes = atts
                };
                // FIFO queues do not support DelaySeconds
                if (queueUrl.EndsWith(".fifo"))
                {
                    // FIFO sends need a group id, taken here from MiscHelper.FIFOMessageGroupID.
                    // Deduplication relies on the content-based setting made when the queue was
                    // created.
                    request.MessageGroupId = MiscHelper.FIFOMessageGroupID();
                }
                else
                {
                    // Fractions of a second are dropped, so a delay of 2.7 s becomes 2.
                    request.DelaySeconds = (int)delay.Value.TotalSeconds;
                }
                sqsClient.SendMessage(request);
            }
        }
        /// <summary>
        /// Looks the queue up by name and creates it when the lookup fails or returns no URL. Names
        /// ending in .fifo are created as FIFO queues with content-based deduplication, so SQS
        /// stores the same body sent twice within its deduplication window only once. Each public
        /// queue method calls this first, at the cost of an extra round trip per call.
        /// </summary>
        private string GetQueueUrlCreateIfNotExists(string queueName)
        {
            var url = string.Empty;
            var attList = new Dictionary<string, string>();

            using (AmazonSQSClient sqsClient = GetSQSClient())
            {
                if (queueName.EndsWith(".fifo"))
                {
                    attList.Add("FifoQueue", "true");
                    attList.Add("ContentBasedDeduplication", "true");
                }
                try
                {
                    var response = sqsClient.GetQueueUrl(queueName);
                    if (response != null) url = response.QueueUrl;
                }
                catch (Exception)
                {
                }
                if (string.IsNullOrEmpty(url))
                {
                    var response = sqsClient.CreateQueue(new CreateQueueRequest() { QueueName = queueName, Attributes = attList });
                    url = response.QueueUrl;
                }
            }
            return url;
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// dispose stuff
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        #region privates

        /// <summary>
        /// Copies the current key pair onto Db's AccessKeyId and SecretAccessKey. It is called from
        /// the constructor, from Initialize and from each query method.
        /// </summary>
        private void SetScrappyAccessKeys()
        {
            Db.AccessKeyId = _amazonAccessKeyID;
            Db.SecretAccessKey = _amazonAccessKeyIDSecret;
        }

        /// <summary>
        /// Same retry scheme as CreateDomainIfNotExist, but with a base of three: ceilings of 100,
        /// 300, 900, 2700 and 8100 ms, or at most 12.1 seconds of sleep. The sixth 500 or 503 error
        /// is rethrown.
        /// </summary>
        private PutAttributesResponse PutAttributes(PutAttributesRequest request)
        {
            PutAttributesResponse response = null;
            bool retry = true;
            Random random = new Random();
            int numberOfRetries = 0;
            do
            {
                try
                {
                    using (_amzaonDBClient = GetSimpleDBClient())
                    {
                        response = _amzaonDBClient.PutAttributes(request);
                    }
                    retry = false;
                }
                catch (AmazonSimpleDBException ex)
                {
                    if (ex.StatusCode == HttpStatusCode.InternalServerError || ex.StatusCode == HttpStatusCode.ServiceUnavailable)
                    {
                        // For IIS/ASP.NET requests, exponential backoff is already happening 
                        // at a lower level, just after this block. Setting the backoff too 
                        // high server-side will directly impact latency of responses to end users
                        double currentRetryNumber = random.NextDouble();
                        // The ceiling is 3^n x 100 ms, where n counts the earlier retries, scaled
                        // by a random fraction between zero and one.
                        int delay = (int)(currentRetryNumber * (Math.Pow(3, numberOfRetries++) * 100));
                        try
                        {
                            if (numberOfRetries < MAX_NUMBER_OF_RETRIES) Thread.Sleep(delay);
                            else throw;
                        }
                        catch (ThreadInterruptedException tie)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        throw;
                    }
                }
                catch (Exception ex) { throw; }
            } while (retry && numberOfRetries < MAX_NUMBER_OF_RETRIES);
            // Returns the response of the attempt that succeeded. A failing run ends with an
            // exception rather than a null response.
            return response;
        }

        /// <summary>
        /// A new client per call, built from the current credentials and the fixed SimpleDB config.
        /// Callers dispose it through their using block.
        /// </summary>
        private AmazonSimpleDBClient GetSimpleDBClient()
        {
            return new AmazonSimpleDBClient(_amazonCredentials, _simpleDBConfig);
        }

        /// <summary>
        /// A new plain S3 client per call, so an Initialize call takes effect on the next S3
        /// operation.
        /// </summary>
        private AmazonS3Client GetS3Client()
        {
            return new AmazonS3Client(_amazonCredentials, _amazonS3Config);
        }

        /// <summary>
        /// A new encryption client per call, combining the current credentials with the crypto
        /// config and the AES materials from the constructor.
        /// </summary>
        private AmazonS3EncryptionClient GetS3ClientEncrypted()
        {
            return new AmazonS3EncryptionClient(_amazonCredentials, _cryptoConfig, _amazonEncryptMaterials);
        }

        /// <summary>
        /// A new SQS client per call with the current credentials and the fixed SQS endpoint.
        /// </summary>
        private AmazonSQSClient GetSQSClient()
        {
            return new AmazonSQSClient(_amazonCredentials, _amazonSQSConfig);
        }
        #endregion

        #region obsolete methods
        // wbi
        public IStorageEntity WbiEntityFactory<T>() where T : IStorageEntity
        {
            // Maps a smaller set of interface names, each of which EntityFactory also handles, and
            // creates the domain the same way before returning the entity.
            IStorageEntity rntEntity = default(T);

            var typeName = typeof(T).Name;
            switch (typeName)
            {
                case "IArticle":
                    rntEntity = new Article();
                    break;
                case "IWebinar":
                    rntEntity = new Webinar();
                    break;
                case "ITestimonial":
                    rntEntity = new Testimonial();
                    break;
                case "IReleaseNote":
                    rntEntity = new ReleaseNote();
                    break;

                case "IWBFeed":
                    rntEntity = new WBFeed();
                    break;
                case "IWBSub":
                    rntEntity = new WBSub();
                    break;

                case "IConfirmation":
                    rntEntity = new Confirmation();
                    break;
            }
            CreateDomainIfNotExist(rntEntity);
            return rntEntity;
        }

        #endregion

        #region WbEntityFactory


        /// <summary>
        /// Keys are set first, as in the earlier queries. From here to the end of the file, each
        /// query and property uses the second context type instead of the first.
        /// </summary>
        public IEnumerable<IArticle> ArticleQuery(Expression<Func<IArticle,
                                                            bool>> predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<Article, bool>> expr = null;
            // Same rebinding as the ScrappyDB queries, but against the DalteBexSimpleDBContext
            // domains.
            expr = Expression.Lambda<Func<Article, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.Articles.Where(expr).ToList();
        }

        public IQueryable<IArticle> Articles
        {
            get { return new DalteBexSimpleDBContext().Articles; }
            set { }
        }

        /// <summary>
        /// Filters the second context's Webinars set, rebinding the predicate to Webinar.
        /// </summary>
        public IEnumerable<IWebinar> WebinarQuery(Expression<Func<IWebinar, bool>>
                                                     predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<Webinar, bool>> expr = null;
            expr = Expression.Lambda<Func<Webinar, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.Webinars.Where(expr).ToList();
        }

        public IQueryable<IWebinar> Webinars
        {
            get { return new DalteBexSimpleDBContext().Webinars; }
            set { }
        }

        /// <summary>
        /// Filters UpcomingWebinars, rebinding the predicate to UpcomingWebinar.
        /// </summary>
        public IEnumerable<IUpcomingWebinar> UpcomingWebinarQuery(Expression<Func<IUpcomingWebinar, bool>>
                                                      predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<UpcomingWebinar, bool>> expr = null;
            expr = Expression.Lambda<Func<UpcomingWebinar, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.UpcomingWebinars.Where(expr).ToList();
        }

        public IQueryable<IUpcomingWebinar> UpcomingWebinars
        {
            get { return new DalteBexSimpleDBContext().UpcomingWebinars; }
            set { }
        }

        /// <summary>
        /// The concrete class is VideoTutorial, while the interface is IVideo.
        /// </summary>
        public IEnumerable<IVideo> VideoTutorialQuery(Expression<Func<IVideo, bool>>
                                                      predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<VideoTutorial, bool>> expr = null;
            expr = Expression.Lambda<Func<VideoTutorial, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.VideoTutorials.Where(expr).ToList();
        }

        public IQueryable<IVideo> VideoTutorials
        {
            get { return new DalteBexSimpleDBContext().VideoTutorials; }
            set { }
        }

        /// <summary>
        /// Filters ScannedChecks, rebinding the predicate to ScannedCheck.
        /// </summary>
        public IEnumerable<IScannedCheck> ScannedCheckQuery(Expression<Func<IScannedCheck, bool>>
                                                    predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<ScannedCheck, bool>> expr = null;
            expr = Expression.Lambda<Func<ScannedCheck, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.ScannedChecks.Where(expr).ToList();
        }

        public IQueryable<IScannedCheck> ScannedChecks
        {
            get { return new DalteBexSimpleDBContext().ScannedChecks; }
            set { }
        }

        /// <summary>
        /// Filters ProductDownloads, rebinding the predicate to ProductDownload.
        /// </summary>
        public IEnumerable<IProductDownload> ProductDownloadQuery(Expression<Func<IProductDownload, bool>>
                                                            predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<ProductDownload, bool>> expr = null;
            expr = Expression.Lambda<Func<ProductDownload, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.ProductDownloads.Where(expr).ToList();
        }

        public IQueryable<IProductDownload> ProductDownloads
        {
            get { return new DalteBexSimpleDBContext().ProductDownloads; }
            set { }
        }

        /// <summary>
        /// Filters Testimonials, rebinding the predicate to Testimonial.
        /// </summary>
        public IEnumerable<ITestimonial> TestimonialQuery(Expression<Func<ITestimonial, bool>>
                                                    predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<Testimonial, bool>> expr = null;
            expr = Expression.Lambda<Func<Testimonial, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.Testimonials.Where(expr).ToList();
        }

        public IQueryable<ITestimonial> Testimonials
        {
            get { return new DalteBexSimpleDBContext().Testimonials; }
            set { }
        }

        /// <summary>
        /// Filters ReleaseNotes, rebinding the predicate to ReleaseNote.
        /// </summary>
        public IEnumerable<IReleaseNote> ReleaseNoteQuery(Expression<Func<IReleaseNote, bool>>
                                                    predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<ReleaseNote, bool>> expr = null;
            expr = Expression.Lambda<Func<ReleaseNote, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.ReleaseNotes.Where(expr).ToList();
        }

        public IQueryable<IReleaseNote> ReleaseNotes
        {
            get { return new DalteBexSimpleDBContext().ReleaseNotes; }
            set { }
        }

        /// <summary>
        /// Filters WBFeeds, rebinding the predicate to WBFeed.
        /// </summary>
        public IEnumerable<IWBFeed> WBFeedQuery(Expression<Func<IWBFeed, bool>>
                                              predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<WBFeed, bool>> expr = null;
            expr = Expression.Lambda<Func<WBFeed, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.WBFeeds.Where(expr).ToList();
        }

        public IQueryable<IWBFeed> WBFeeds
        {
            get { return new DalteBexSimpleDBContext().WBFeeds; }
            set { }
        }

        /// <summary>
        /// Filters WBSubs, rebinding the predicate to WBSub.
        /// </summary>
        public IEnumerable<IWBSub> WBSubQuery(Expression<Func<IWBSub, bool>>
                                          predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<WBSub, bool>> expr = null;
            expr = Expression.Lambda<Func<WBSub, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.WBSubs.Where(expr).ToList();
        }

        public IQueryable<IWBSub> WBSubs
        {
            get { return new DalteBexSimpleDBContext().WBSubs; }
            set { }
        }
        /// <summary>
        /// Filters Confirmations, rebinding the predicate to Confirmation.
        /// </summary>
        public IEnumerable<IConfirmation> ConfirmationQuery(Expression<Func<IConfirmation, bool>>
                                            predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<Confirmation, bool>> expr = null;
            expr = Expression.Lambda<Func<Confirmation, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.Confirmations.Where(expr).ToList();
        }

        public IQueryable<IConfirmation> Confirmations
        {
            get { return new DalteBexSimpleDBContext().Confirmations; }
            set { }
        }

        /// <summary>
        /// Filters UserGuideInfos on the second context, rebinding the predicate to UserGuideInfo.
        /// The list is built before returning.
        /// </summary>
        public IEnumerable<IUserGuideInfo> UserGuideInfoQuery(Expression<Func<IUserGuideInfo, bool>>
                                            predicate)
        {
            SetScrappyAccessKeys();
            Expression<Func<UserGuideInfo, bool>> expr = null;
            expr = Expression.Lambda<Func<UserGuideInfo, bool>>(predicate.Body, predicate.Parameters);
            DalteBexSimpleDBContext context = new DalteBexSimpleDBContext();
            return context.UserGuideInfos.Where(expr).ToList();
        }

        /// <summary>
        /// Deferred query over UserGuideInfos. It runs when enumerated, and the setter ignores its
        /// value.
        /// </summary>
        public IQueryable<IUserGuideInfo> UserGuideInfos
        {
            get { return new DalteBexSimpleDBContext().UserGuideInfos; }
            set { }
        }


        #endregion
    }
}
