/*
 * Stands in for the storage provider in tests, keeping no remote store and recording calls in a
 * static list shared by every instance. Most queries and collection properties only append their
 * name to CalledMethodList and return null or false. Log, category map, notice and component
 * version queries instead return generated in-memory fixtures. Category maps and notices sit in
 * public static lists that their queries rebuild and DeleteEntity removes from, so a notice query
 * has to run before a notice delete. UpdateEntity writes a snapshot of the entity's string
 * properties into the same list, and nothing here clears that list between tests.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Amazon;
using System;
using System.IO;
using daltebex.Shasta.Framework;

// AWS Mock for Testing

namespace daltebex.Shasta.Providers {
    /// <summary>
    /// Tags the class with the same ProviderType value that the Provider property returns,
    /// alongside ProviderCategory.Storage from Category. The class keeps no connection or settings;
    /// its only state is the fixture lists and the static call log below.
    /// </summary>
    [ExportProvider(Provider = ProviderType.StorageProviderMock)]
    public class StorageProviderMock : StorageProviderBase, IStorageProvider {
        /*

            *** AWS Dynamo Mock ***
         
         */
        #region Mock
        #region Properties to set to test conditions

        private List<ILogEntry> MockLogs { get; set; }

        /// <summary>
        /// Static, so it is shared across all instances. After CreateFakeMDCategoryMaps runs it
        /// holds 17 maps: one fixed map plus 4 batches of 4. Tests may read it directly to check
        /// what DeleteEntity removed.
        /// </summary>
        public static List<IMDCategoryMap> MockMDCategoryMaps { get; private set; }

        /// <summary>
        /// Static list that NoticeEntryQuery replaces with a fresh one-item list on each call.
        /// DeleteEntity removes from it, so a notice query has to run before a notice delete.
        /// </summary>
        public static List<INoticeEntry> MockNoticeEntry { get; private set; }

        #endregion
        #region Build fake list of data

        /// <summary>
        /// Builds 28 entries, one for each level index 0 to 6 on each of 4 days. Casting the index
        /// to LogLevel and calling ToString gives the member name when the enum defines that value,
        /// otherwise the bare number, and that string fills both Level and ExceptionType.
        /// </summary>
        private void CreateFakeLogs()
        {
            MockLogs = new List<ILogEntry>();
            for (var days = 1; days <= 4; days++)
            {
                for (var i = 0; i < 7; i++)
                {
                    var level = ((LogLevel)i).ToString();

                    // Each entry is stamped i hours and days days before now, so days = 2 and i =
                    // 3 gives two days and three hours ago, and each day's batch sits one day
                    // older than the last. The message carries the day number, for example
                    // Mock_{level}_fake message #2.
                    MockLogs.Add(new LogEntry()
                    {
                        ExceptionType = level,
                        InnerExceptionType = null,
                        InnerMessage = null,
                        InnerStackTrace = null,
                        IPAddress = "192.168.0.1",
                        Level = level,
                        LoggerName = "Mock",
                        MachineName = "Mock_PC",
                        Message = string.Format("Mock_{0}_{1} message #{2}",level,"fake",days),
                        NameCompany = "Mock company",
                        // keep level count more in line with live, day count more live, 1 day older
                        Timestamp = DateTime.UtcNow.AddHours(-i).AddDays(-days),
                    });
                }
            }
        }

        /// <summary>
        /// Replaces the static list instead of appending to it, so calling it twice still leaves 17
        /// entries, not 34. The fixed map comes first, followed by the batches for i = 1 through 4.
        /// </summary>
        private void CreateFakeMDCategoryMaps()
        {
            MockMDCategoryMaps = new List<IMDCategoryMap>() { CreateFakeMap(),};

            for (var i = 1; i <= 4; i++)
            {
                MockMDCategoryMaps.AddRange(CreateMaps(i));
            }
        }

        /// <summary>
        /// The one map with a predictable RowKey, the fixed _mockUserGuid, so tests can query or
        /// delete it by key. The other generated maps get random keys.
        /// </summary>
        private MDCategoryMapMock CreateFakeMap()
        {
            return new MDCategoryMapMock()
            {
                RowKey = _mockUserGuid.ToString(),
                InternalCode = "FakeInternalCode",
                PartitionKey = "WBMDCategoryMap",
                MailDatCode = "Fake_MailDatCode"
            };
        }

        /// <summary>
        /// Returns four maps for batch i with codes suffixed -j-i, so batch 3 yields
        /// FakeInternalCode-0-3 through FakeInternalCode-3-3. RowKeys come from Guid.NewGuid, so
        /// they differ on every rebuild and cannot be kept from one query to the next.
        /// </summary>
        private IEnumerable<IMDCategoryMap> CreateMaps(int i)
        {
            var result = new List<IMDCategoryMap>();

            for (var j = 0; j < 4; j++)
            {
                result.Add(new MDCategoryMapMock()
                {
                    RowKey = Guid.NewGuid().ToString(),
                    InternalCode = string.Format("FakeInternalCode-{0}-{1}",j,i),
                    PartitionKey = "WBMDCategoryMap",
                    MailDatCode = string.Format("Fake_MailDatCode-{0}-{1}",j,i)
                });
            }

            return result;
        }

        #endregion
            #region Testing

            #region Keep list of methods called (constraint), count and order

            /// <summary>
            /// Public static log of recorded calls in call order, shared by every instance. Nothing
            /// in this class clears it; a test resets it through the public setter. Entries from
            /// property accessors carry accessor method names such as get_LogEntries or
            /// set_LogEntries, because they come from MethodBase.GetCurrentMethod.
            /// </summary>
            public static List<string> CalledMethodList { get; set; }

        // Mock calls to list so we can validate data changes and caching
            private static void AddToCalled(string name)
            {
                // Creation is lazy, so the first recorded call brings the list into existence, not
                // construction; a test that reads CalledMethodList before any call sees null.
                if (CalledMethodList == null)
                    CalledMethodList = new List<string>();

                CalledMethodList.Add(name);
            }

        // Test calls to change data vs caching.. this will blow up if order of operations, but for simplicity,
        // we get data, use test owner to change and set to storage, then get again to check cached vs changed
            private static void WriteToTestOutput(string name, IStorageEntity entity)
            {
                // Created here as well when no other recorded call has made the list yet.
                if (CalledMethodList == null)
                    CalledMethodList = new List<string>();

                // Reflects over the public properties of the entity's runtime type, not the
                // interface it was passed as, so extra properties on the concrete class appear in
                // the snapshot too.
                var type = entity.GetType();
                // The entry prefix is the name plus how many existing entries start with that
                // name, counting both plain names and earlier snapshots. With an empty list the
                // first UpdateEntity gives UpdateEntity-0| and the second gives UpdateEntity-1|.
                var sb = new StringBuilder(string.Format("{0}-{1}|", name,
                    CalledMethodList.Count(s => s.StartsWith(name))));
                var properties = type.GetProperties();
                foreach (var info in properties)
                {
                    // Values are cast with as string, so any property whose value is not a string
                    // is written as empty text, for example Timestamp:; and only string-valued
                    // properties show their data.
                    sb.AppendFormat("{0}:{1};", info.Name, info.GetValue(entity) as string);
                }
                // Snapshots go into the same list as plain call names, so any count of a name
                // taken with StartsWith includes these entries as well.
                CalledMethodList.Add(sb.ToString());
            }

            #endregion

            #endregion
        #endregion

        /// <summary>
        /// Settings are accepted and ignored, and this call is not recorded in CalledMethodList.
        /// </summary>
        public void Initialize(IStorageSettings settings)
        {

        }

        /// <summary>
        /// Fixed identifier used as the RowKey of the predictable category map and of the component
        /// version record, so tests can assert against a known key across calls.
        /// </summary>
        Guid _mockUserGuid = new Guid("E2E027E6-6C34-4950-9568-56C12F58830A");

        /// <summary>
        /// Records the call, then removes the entity from a fixture list chosen by its runtime type
        /// name. Entities of any other type are only recorded.
        /// </summary>
        public void DeleteEntity(IStorageEntity entity)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            // to test cross domain deletes... 
            switch (entity.GetType().Name)
            {
                // Matches only the private MDCategoryMapMock type built by this class; a
                // TorroLio.MDCategoryMap from EntityFactory falls through untouched. List.Remove
                // compares with Equals, which MDCategoryMapMock does not override, so only the
                // exact instance taken from MockMDCategoryMaps is removed.
                case "MDCategoryMapMock":
                    MockMDCategoryMaps.Remove(entity as MDCategoryMapMock);
                    break;
                // Matches entities whose class is named NoticeEntry, such as the one
                // NoticeEntryQuery returns. Removing that instance from the one-item list drops
                // Count to 0 for a test to check.
                case "NoticeEntry":
                    MockNoticeEntry.Remove(entity as INoticeEntry);   
                    
                    break;
            }


        }

        /// <summary>
        /// Maps the requested interface to a concrete TorroLio class by comparing typeof(T).Name
        /// with the case labels, so only those exact interface types are recognized. Any other T,
        /// including a concrete class, falls through to default(T), which is null for interface and
        /// class types. No call is recorded.
        /// </summary>
        public IStorageEntity EntityFactory<T>() where T : IStorageEntity
        {
            IStorageEntity entity = default(T);
            switch (typeof (T).Name)
            {
                case "IRegConfirmEntity":
                    entity = new TorroLio.RegConfirm();
                    break;

                case "INotificationAuditEntity":
                    entity = new TorroLio.NotificationAudit();
                    break;

                case "IMDJobEntity":
                    entity = new TorroLio.MDJob();
                    break;

                case "IWebinarItem":
                    entity = new TorroLio.WebinarItem();
                    break;

                case "ILogEntry":
                    entity = new TorroLio.LogEntry();
                    break;

                case "IInviteConfirmEntity":
                    entity = new TorroLio.InviteConfirmEntity();
                    break;

                case "IActionAuditLogEntity":
                    entity = new TorroLio.ActionAuditLog();
                    break;


                // Also seeds the shared category map fixture, but only when no list exists yet.
                // Unlike MDCategoryMapQuery, it leaves an existing list as it is, including any
                // earlier deletions.
                case "IMDCategoryMap":
                    entity = new TorroLio.MDCategoryMap();
                    if (MockMDCategoryMaps == null)
                    {
                        CreateFakeMDCategoryMaps();
                    }
                    break;

                case "INoticeEntry":
                    entity = new TorroLio.NoticeEntry();
                    break;

                case "IRequestorNoticeEntry":
                    entity = new TorroLio.RequestorNoticeEntry();
                    break;

                case "IPWComponentVersion":
                    entity = new TorroLio.PWComponentVersion();
                    break;

                case "IEDocsEntry":
                    entity = new TorroLio.EDocsEntry();
                    break;

                case "IEDocsReceipt":
                    entity = new TorroLio.EDocsReceipt();
                    break;

                case "IAdminActionAuditEntity":
                    entity = new TorroLio.AdminActionAuditEntity();
                    break;

                case "IWbiWebinarFilter":
                    entity = new TorroLio.WbiWebinarFilter();
                    break;


            };
            return entity;
        }

        /// <summary>
        /// Like most query methods and collection properties below, this only appends its own name
        /// to CalledMethodList and returns null, ignoring the predicate. Callers get null rather
        /// than an empty sequence, and tests use the recorded name to assert that the call happened
        /// and in what order.
        /// </summary>
        public IEnumerable<IActionAuditLogEntity> ActionAuditLogQuery(Expression<Func<IActionAuditLogEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        /// <summary>
        /// The getter and setter each record their accessor name, get_ActionAuditLogs or
        /// set_ActionAuditLogs. The assigned value is discarded, and the getter always returns
        /// null.
        /// </summary>
        public IQueryable<IActionAuditLogEntity> ActionAuditLogs
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Always returns null after recording, so a consumer polling a queue through this mock
        /// sees no message waiting.
        /// </summary>
        public IProviderQueueMessage GetMessage(string queueName, TimeSpan visibilityTimeout)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IEnumerable<IInviteConfirmEntity> InviteConfirmQuery(Expression<Func<IInviteConfirmEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IInviteConfirmEntity> InviteConfirms
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Only records the accessor name; filtered log data is available only through
        /// LogEntryQuery.
        /// </summary>
        public IQueryable<ILogEntry> LogEntries
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Filters the 28 generated log entries, and unlike the stub queries it records nothing in
        /// CalledMethodList. The fixture is rebuilt on each call, so the timestamps shift with the
        /// current time.
        /// </summary>
        public IEnumerable<ILogEntry> LogEntryQuery(Expression<Func<ILogEntry, bool>> predicate)
        {
            CreateFakeLogs();

            // AsQueryable over the in-memory list lets Where accept an expression tree, which is
            // compiled and run against the objects in memory.
            var entities = MockLogs.Select(x => x).AsQueryable();

            // Builds a lambda from the caller's body and parameters, giving an equivalent
            // expression over ILogEntry. ToList then materializes the matches, so a later rebuild
            // of MockLogs does not change a result already returned.
            var newPredicate = Expression.Lambda<Func<ILogEntry, bool>>(
            predicate.Body, predicate.Parameters);

            return entities.Where(newPredicate).ToList();
        }

        /// <summary>
        /// Rebuilds the shared 17-map fixture before filtering, so entries removed through
        /// DeleteEntity come back and all the random RowKeys change. It records nothing in
        /// CalledMethodList. A predicate of PartitionKey == "WBMDCategoryMap" matches all 17 maps.
        /// </summary>
        public IEnumerable<IMDCategoryMap> MDCategoryMapQuery(Expression<Func<IMDCategoryMap, bool>> predicate)
        {
            CreateFakeMDCategoryMaps();

            var entities = MockMDCategoryMaps.Select(x => x).AsQueryable();

            var newPredicate = Expression.Lambda<Func<IMDCategoryMap, bool>>(
            predicate.Body, predicate.Parameters);

            return entities.Where(newPredicate).ToList();
        }

        /// <summary>
        /// Reading this property records get_MDCategoryMaps and returns null; the map fixture is
        /// reachable only through MDCategoryMapQuery or the static MockMDCategoryMaps.
        /// </summary>
        public IQueryable<IMDCategoryMap> MDCategoryMaps
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IMDJobEntity> MDJobQuery(Expression<Func<IMDJobEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IMDJobEntity> MDJobs
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The call is recorded with the predicate's text after a colon, so a test can check which
        /// filter a caller built. The predicate is otherwise ignored, and the result always holds
        /// exactly one entry.
        /// </summary>
        public IEnumerable<INoticeEntry> NoticeEntryQuery(Expression<Func<INoticeEntry, bool>> predicate)
        {
            AddToCalled(string.Format("{0}:{1}", MethodBase.GetCurrentMethod().Name,predicate));

            // A fresh list on each call keeps Count at exactly 1 after every query, whatever
            // earlier queries or deletes did.
            MockNoticeEntry = new List<INoticeEntry>();

            // Built through EntityFactory, so the entry is a TorroLio.NoticeEntry. The null check
            // guards only the as cast, and a null entity would still be added below.
            var entity = EntityFactory<INoticeEntry>() as INoticeEntry;

            if (entity != null)
            {

                entity.Category = "System";
                entity.DateTimeCreated = DateTime.UtcNow;
                entity.DateTimePosted = entity.DateTimeCreated;
                // The publish time is set one day after creation while Published is true, so tests
                // get a published notice whose publish date lies in the future.
                entity.DateTimePublish = DateTime.UtcNow.AddDays(1);
                entity.EmailSent = false;
                entity.Level = "Mock Level";
                entity.NameRequestor = "Mock Tester";
                entity.NoticeBlobPath = string.Empty;
                entity.Published = true;
                entity.RequestorID = -1;
                entity.SendEmail = false;
                entity.ShortNotice = "Mock System Notice";
                entity.SmallURL = string.Empty;
                entity.TargetRoles = string.Empty;
                entity.Title = "Mock System Notice";

            }

            MockNoticeEntry.Add(entity);
            // for testing i need .Count, add to list once... this should be called once per navigation test
            return MockNoticeEntry;
        }


        /// <summary>
        /// Only records the accessor name; notice data comes from NoticeEntryQuery, which also
        /// fills the static MockNoticeEntry.
        /// </summary>
        public IQueryable<INoticeEntry> NoticeEntrys
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IRequestorNoticeEntry> RequestorNoticeEntryQuery(Expression<Func<IRequestorNoticeEntry, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IRequestorNoticeEntry> RequestorNoticeEntries
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<INotificationAuditEntity> NotificationAuditQuery(Expression<Func<INotificationAuditEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<INotificationAuditEntity> NotificationAudits
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Records the call with the predicate text, ignores the predicate, and returns a single
        /// version record keyed by _mockUserGuid with the fixed strings -111, -222 and -333.
        /// </summary>
        public IEnumerable<IPWComponentVersion> PWComponentVersionQuery(Expression<Func<IPWComponentVersion, bool>> predicate)
        {
            AddToCalled(string.Format("{0}:{1}", MethodBase.GetCurrentMethod().Name, predicate));

            var entity = EntityFactory<IPWComponentVersion>() as IPWComponentVersion;

            if (entity != null)
            {
                entity.RowKey = _mockUserGuid.ToString();
                entity.PublishedCDVersion = "-111";
                entity.PublishedSubPIVersion = "-222";
                entity.PublishedTransVersion = "-333";

            }

            // If the cast failed, this list would hold one null rather than being empty.
            return new List<IPWComponentVersion>(){entity};
        }

        /// <summary>
        /// Only records the accessor name; the version record is produced only by
        /// PWComponentVersionQuery.
        /// </summary>
        public IQueryable<IPWComponentVersion> PWComponentVersions
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IRegConfirmEntity> RegConfirmQuery(Expression<Func<IRegConfirmEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IRegConfirmEntity> RegConfirms
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Adds only the snapshot entry, never the bare name, so a count of exact UpdateEntity
        /// entries stays at 0 and tests must match with StartsWith. Nothing is stored, so a later
        /// query still returns the fixture data.
        /// </summary>
        public void UpdateEntity(IStorageEntity entity)
        {
            // Test calls to change data vs caching.. this will blow up if order of operations, but for simplicity,
            // we get data, use test owner to change and set to storage, then get again to check cached vs chaned
            WriteToTestOutput(MethodBase.GetCurrentMethod().Name, entity);

        }

        public IEnumerable<IWebinarItem> WebinarItemQuery(Expression<Func<IWebinarItem, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IWebinarItem> WebinarItems
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IMachineIgnore> MachineIgnoreQuery(Expression<Func<IMachineIgnore, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IMachineIgnore> MachineIgnores
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IEDocsEntry> EDocsEntryQuery(Expression<Func<IEDocsEntry, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IEDocsEntry> EDocsEntrys
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IEDocsReceipt> EDocsReceiptQuery(Expression<Func<IEDocsReceipt, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IEDocsReceipt> EDocsReceipts
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IEDocsReceiptMultiple> EDocsReceiptMultipleQuery(Expression<Func<IEDocsReceiptMultiple, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IEDocsReceiptMultiple> EDocsReceiptMultiples
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IProvisioningEntity> ProvisioningEntityQuery(Expression<Func<IProvisioningEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IProvisioningEntity> ProvisioningEntities
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IPostageStatementEntity> PostageStatementEntityQuery(Expression<Func<IPostageStatementEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IPostageStatementEntity> PostageStatementEntities
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IPostageStatementLineEntity> PostageStatementLineEntityQuery(Expression<Func<IPostageStatementLineEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IPostageStatementLineEntity> PostageStatementLineEntities
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<ICartLineItem> CartLineItemQuery(Expression<Func<ICartLineItem, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<ICartLineItem> CartLineItems
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IAdminActionAuditEntity> AdminActionAuditQuery(Expression<Func<IAdminActionAuditEntity, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IAdminActionAuditEntity> AdminActionAuditEntities
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IWebAuthVerify> WebAuthVerifyQuery(Expression<Func<IWebAuthVerify, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IWebAuthVerify> WebAuthVerifys
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IProductEntry> ProductQuery(Expression<Func<IProductEntry, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IProductEntry> Products
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IArticle> ArticleQuery(Expression<Func<IArticle, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IArticle> Articles
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IWebinar> WebinarQuery(Expression<Func<IWebinar, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IWebinar> Webinars
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IUpcomingWebinar> UpcomingWebinarQuery(Expression<Func<IUpcomingWebinar, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IUpcomingWebinar> UpcomingWebinars
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IVideo> VideoTutorialQuery(Expression<Func<IVideo, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IVideo> VideoTutorials
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IScannedCheck> ScannedCheckQuery(Expression<Func<IScannedCheck, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IScannedCheck> ScannedChecks
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IProductDownload> ProductDownloadQuery(Expression<Func<IProductDownload, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IProductDownload> ProductDownloads
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<ITestimonial> TestimonialQuery(Expression<Func<ITestimonial, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<ITestimonial> Testimonials
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IYourScoreSignup> YourScoreSignupQuery(Expression<Func<IYourScoreSignup, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IYourScoreSignup> YourScoreSignups
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IReleaseNote> ReleaseNoteQuery(Expression<Func<IReleaseNote, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IReleaseNote> ReleaseNotes
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IWBFeed> WBFeedQuery(Expression<Func<IWBFeed, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IWBFeed> WBFeeds
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IWBSub> WBSubQuery(Expression<Func<IWBSub, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IWBSub> WBSubs
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IConfirmation> ConfirmationQuery(Expression<Func<IConfirmation, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IConfirmation> Confirmations
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        public IEnumerable<IUserGuideInfo> UserGuideInfoQuery(Expression<Func<IUserGuideInfo, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IUserGuideInfo> UserGuideInfos
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// EntityFactory can create a WbiWebinarFilter, but this query still returns null after
        /// recording its name.
        /// </summary>
        public IEnumerable<IWbiWebinarFilter> WbiWebinarFilterQuery(Expression<Func<IWbiWebinarFilter, bool>> predicate)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return null;
        }

        public IQueryable<IWbiWebinarFilter> WbiWebinarFilters
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return null;
            }
            set
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
            }
        }     

        /// <summary>
        /// Returns null without recording anything, so reads of this property leave no entry in
        /// CalledMethodList.
        /// </summary>
        public IDynamoDB DynamoDB
        {
            get { return null; }
        }

        /// <summary>
        /// Records the call only; no blob exists to delete, and GetBlobStream keeps returning
        /// content for any name.
        /// </summary>
        public void DeleteBlob(string containerName, string blobName)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Reports failure by returning false after recording; no file is written to filePath.
        /// </summary>
        public bool DownloadBlob(string filePath, string containerName, string blobName)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return false;
        }

        /// <summary>
        /// Builds an in-memory blob whose text names the container and blob, and records nothing.
        /// Two calls with the same names give equal content but separate streams.
        /// </summary>
        public IBlobItem GetBlobStream(string containerName, string blobName)
        {
            var stream = new MemoryStream();
            // The writer is flushed but not disposed, because disposing a StreamWriter also closes
            // the MemoryStream handed back in BlobItem.
            var streamWriter = new StreamWriter(stream);
            streamWriter.Write(string.Format("Mock. Fake date for GetBlobStream. containerName: {0}. blobName: {1}",
                containerName, blobName));
            streamWriter.Flush();
            // Rewinding to 0 lets the caller read from the start; right after the write, the
            // position sits at the end and a read would return nothing.
            stream.Position = 0;

            // ContentLength is set to 0 whatever the stream holds, so callers that need the size
            // have to take it from BlobStream.Length.
            var blobItem = new BlobItem()
            {
                ContentType = "Mock",
                ContentLength = 0,
                LastModified = DateTime.UtcNow,
                BlobStream = stream
            };

            return blobItem;
        }

        /// <summary>
        /// Behaves like DownloadBlob: it records the call and returns false without writing a file.
        /// </summary>
        public bool DownloadBlobClientEncrypt(string filePath, string containerName, string blobName)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

            return false;
        }

        /// <summary>
        /// The private and client-encrypt uploads do nothing and record nothing, while
        /// PutPublicBlockBlob records its call, so of the four uploads a test can observe only the
        /// public one. The stream is neither read nor closed.
        /// </summary>
        public void PutPrivateBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta,
            string contentType)
        {

        }

        public void PutPrivateBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta,
            string contentType)
        {

        }
        public void PutPublicBlockBlobClientEncypt(Stream iStream, string contName, string blobName, NameValueCollection meta,
            string contentType)
        {

        }


        /// <summary>
        /// Records the call without reading iStream, so the stream's position and contents stay as
        /// the caller left them.
        /// </summary>
        public void PutPublicBlockBlob(Stream iStream, string contName, string blobName, NameValueCollection meta,
            string contentType)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Both overloads record the same name, AddQueueMessage, so CalledMethodList cannot tell a
        /// byte payload from a string payload. The content, ttl, delay and message type are
        /// ignored.
        /// </summary>
        public void AddQueueMessage(string queueName, byte[] content, TimeSpan? ttl = null, TimeSpan? delay = null,
            QueueMessageType msgType = QueueMessageType.Standard)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);
        }

        public void AddQueueMessage(string queueName, string content, TimeSpan? ttl = null, TimeSpan? delay = null,
            QueueMessageType msgType = QueueMessageType.Standard)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// Records the call only; the message argument is neither checked nor kept.
        /// </summary>
        public void DeleteMessage(string queueName, IProviderQueueMessage msg)
        {
            AddToCalled(MethodBase.GetCurrentMethod().Name);

        }

        /// <summary>
        /// Returns the same value given in the ExportProvider attribute on the class.
        /// </summary>
        public ProviderType Provider
        {
            get
            {
                return ProviderType.StorageProviderMock;
            }
        }

        public ProviderCategory Category
        {
            get { return ProviderCategory.Storage; }
        }


        /// <summary>
        /// Both accessors record their names, get_IsDevelopmentMode and set_IsDevelopmentMode.
        /// Assignments are dropped, so reads always return false.
        /// </summary>
        public bool IsDevelopmentMode
        {
            get
            {
                AddToCalled(MethodBase.GetCurrentMethod().Name);
                return false;
            }
            set { AddToCalled(MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Holds nothing to release: the fixtures are plain lists, and the streams handed out by
        /// GetBlobStream go to the caller.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Minimal map type used only for the fixture. Its type name is what DeleteEntity matches,
        /// and because it has no Equals override, removal from a list compares by reference.
        /// </summary>
        private class MDCategoryMapMock : IMDCategoryMap
        {
            public string PartitionKey { get; set; }

            public string RowKey { get; set; }

            public string MailDatCode { get; set; }

            public string InternalCode { get; set; }
        }

    }

}
