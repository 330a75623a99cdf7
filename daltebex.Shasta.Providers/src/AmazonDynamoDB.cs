using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Amazon;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.DataModel;
using Amazon.DynamoDBv2.DocumentModel;
using Amazon.DynamoDBv2.Model;
using daltebex.Shasta.Framework;
using daltebex.Helpers.Misc;
using ScrappyDB;

namespace daltebex.Shasta.Providers
{
    /// <summary>
    /// Provides basic DynamoDB services
    /// </summary>
    /// <seealso cref="IDynamoDB" />
    public class AmazonDynamoDB : IDynamoDB
    {

        /// <summary>
        /// The dynamo database client. A new client is created and disposed for each request.
        /// </summary>
        private IAmazonDynamoDB _dynamoDBClient;
        /// <summary>
        /// The aws dynamo database configuration settings
        /// </summary>
        private AmazonDynamoDBConfig _awsDynamoDBConfig;
        /// <summary>
        /// The amazon access key identifier
        /// </summary>
        private string _amazonAccessKeyID;
        /// <summary>
        /// The amazon access key identifier secret
        /// </summary>
        private string _amazonAccessKeyIDSecret;

        #region Initialize

        /// <summary>
        /// Initializes a new instance of the <see cref="AmazonDynamoDB"/> class.
        /// </summary>
        public AmazonDynamoDB()
        {
            // SDK V4 leaves response lists null unless this is set (TableExists reads TableNames).
            AWSConfigs.InitializeCollections = true;
            // These keys are used until Initialize replaces them.
            _amazonAccessKeyID = MiscHelper.AWSAccessKey();
            _amazonAccessKeyIDSecret = MiscHelper.AWSSecretAccessKey();

            _awsDynamoDBConfig = new AmazonDynamoDBConfig();
            // The region is fixed here, and Initialize never changes it.
            _awsDynamoDBConfig.RegionEndpoint = Amazon.RegionEndpoint.USEast1;
            var serviceURL = MiscSettings.Get("AWSDynamoDBServiceURL", null);
            if (serviceURL != null)
                _awsDynamoDBConfig.ServiceURL = serviceURL;
            // Pushes the keys and config into the static ScrappyDB settings. These are
            // process-wide, so the last instance to be built or initialized decides the keys every
            // ScrappyDB context uses.
            SetScrappyAccessKeys();
        }

        /// <summary>
        /// Initializes the specified settings.
        /// </summary>
        /// <param name="settings">The settings containing provider specific parameters.</param>
        public void Initialize(IStorageSettings settings)
        {
            // Every client created after this uses the new keys. The region config set in the
            // constructor stays unchanged.
            _amazonAccessKeyID = settings.AccessKey;
            _amazonAccessKeyIDSecret = settings.SecretKey;
            // This must run after the fields are set, because the ScrappyDB settings are copied
            // from them at this moment.
            SetScrappyAccessKeys();
        }

        #endregion

        #region Factories and Helpers

        /// <summary>
        /// Factories for getting entity objects.
        /// Done as a matter of convention to insure any application
        /// creating entity instances to be written to a persist layer
        /// will have the mechanisims to create as necessary tables and perform
        /// any other required activities to insure it's proper operation.
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <returns>returns a new instance of T</returns>
        public T EntityFactory<T>() where T : DynamoDBEntity, new()
        { 
            T entity = new T();
            //The Vendor must ensure that the Entity Object will have an associated Table in DynamoDB.
            CreateTable(entity);
            return entity;
        }
        
        /// <summary>
        /// Determines whether a specified table name exists.
        /// </summary>
        /// <param name="name">a string containing table name</param>
        /// <returns>
        ///   <c>true</c> if [is exist table] [the specified name]; otherwise, <c>false</c>.
        /// </returns>
        public bool TableExists(string name)
        {
            bool found = false;
            // Each call creates a client and stores it in the shared field. Concurrent calls on
            // the same instance overwrite each other's field, although each using block disposes
            // the client it created itself.
            using (_dynamoDBClient = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig))
            {
                // Every page returned by ListTables is read, so tables beyond the first page are
                // found as well.
                List<string> tables = new List<string>();
                string lastTable = null;
                do
                {
                    ListTablesResponse page = _dynamoDBClient.ListTables(new ListTablesRequest { ExclusiveStartTableName = lastTable });
                    tables.AddRange(page.TableNames);
                    lastTable = page.LastEvaluatedTableName;
                } while (!string.IsNullOrEmpty(lastTable));
                found = tables.Contains(name);
            }
            return found;
        }
        
        /// <summary>
        /// Creates a table based on the attributes of the Entity. This is typically not neccessary unless
        /// a consumer needs to set indexes prior to the first save.
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <param name="globalSecondaryIndexes">A list of type Global Secondary Index</param>
        /// <param name="localSecondaryIndexes">A list of type Local Secondary Index</param>
        /// <exception cref="System.Exception">
        /// Type  + entity.GetType().FullName + is not decorated with the DynamoDBTable Attribute
        /// or
        /// Could not determine Table Name for Type  + entity.GetType().FullName
        /// or
        /// Table  + tableName +  already exists.
        /// </exception>
        public void CreateTable<T>(List<GlobalSecondaryIndex> globalSecondaryIndexes = null, List<LocalSecondaryIndex> localSecondaryIndexes = null) where T : DynamoDBEntity, new()
        {
            T entity = new T();
            string name = string.Empty;

            //This is the qualifer of whether an entity is truly a Table Entity.
            object[] attributes = entity.GetType().GetCustomAttributes(typeof(DynamoDBTableAttribute), false);
            if (attributes.Count() > 0)
            {
                name = ((DynamoDBTableAttribute)attributes[0]).TableName;

                if (string.IsNullOrWhiteSpace(name))
                {
                    name = entity.GetType().Name;
                }
            }
            else
            {
                throw new Exception(string.Format("Type {0} is not decorated with the DynamoDBTable Attribute", entity.GetType().FullName));
            }

            // This check cannot fire on the paths above. The name is either set from the
            // attribute, replaced with the type name when blank, or the method has already thrown.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new Exception(string.Format("Could not determine Table Name for Type {0}", entity.GetType().FullName));
            }

            // Unlike EntityFactory, this public path treats an existing table as an error. That
            // lets a caller who wants to set indexes learn that the indexes will not be applied.
            if (TableExists(name))
            {
                throw new Exception(string.Format("Table {0} already exists.",name));
            }

            // The private CreateTable checks TableExists again, so a table created between the two
            // checks is skipped silently instead of failing.
            CreateTable(entity, globalSecondaryIndexes, localSecondaryIndexes);
        }

        #endregion

        #region AddEntity

        /// <summary>
        /// Adds T to the table named by the DynamoDBTable attibute on the
        /// DynamoDBEntity class specification. The table must already exist.
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <param name="entity">A DynamoDBEntity</param>
        /// <param name="forceWrite">if set to <c>true</c> [force write].</param>
        /// <exception cref="System.Exception"></exception>
        public void AddEntity<T>(T entity, bool forceWrite = false) where T : class, IDynamoDBEntity, new()
        {
            try
            {
                DynamoDBOperationConfig config = new DynamoDBOperationConfig();
                // Setting forceWrite to true skips the version check, so a stale copy overwrites
                // newer data instead of failing with a conditional check error.
                config.SkipVersionCheck = forceWrite;

                using (_dynamoDBClient = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig))
                {
                    var context = new DynamoDBContext(_dynamoDBClient);
                    context.Save<T>(entity, config);
                }
            }
            catch (ResourceNotFoundException snfe)
            {
                // The message uses the CLR type name, which can differ from the table name when
                // the table attribute sets its own name.
                string exMessage = string.Format("Table: {0} has not been created or has been deleted. Use EntityFactory<T> to ensure tables are created before use.", entity.GetType().Name);
                exMessage += " Alternatly you can use TableExists and CreateTable<T> before initial use.";
                throw new Exception(exMessage, snfe);
            }
        }
        #endregion

        #region UpdateEntity

        /// <summary>
        /// Updates an existing entity by overwriting the entity identified by it's Hashkey and RangeKey
        /// in the associated table.
        /// </summary>
        /// <typeparam name="T">A DynamoDBEntity</typeparam>
        /// <param name="entity">A DynamoDBEntity</param>
        /// <param name="forceWrite">if set to <c>true</c> [force write].</param>
        /// <exception cref="System.Exception"></exception>
        public void UpdateEntity<T>(T entity, bool forceWrite = false) where T : class, IDynamoDBEntity, new()
        {
            try
            {
                DynamoDBOperationConfig config = new DynamoDBOperationConfig();
                config.SkipVersionCheck = forceWrite;

                using (_dynamoDBClient = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig))
                {
                    var context = new DynamoDBContext(_dynamoDBClient);
                    // Save is used for both add and update. An entity whose keys match no existing
                    // item is written as a new item, not rejected.
                    context.Save<T>(entity, config);
                }
            }
            catch (ResourceNotFoundException snfe)
            {
                string exMessage = string.Format("Table: {0} has not been created or has been deleted. Use EntityFactory<T> to ensure tables are created before use.", entity.GetType().Name);
                exMessage += " Alternatly you can use TableExists and CreateTable<T> before initial use.";
                throw new Exception(exMessage, snfe);
            }
        }
        #endregion

        #region DeleteEntity

        

        /// <summary>
        /// Deletes the entity.
        /// </summary>
        /// <typeparam name="T">A DynamoDBEntity</typeparam>
        /// <param name="entity">A DynamoDBEntity</param>
        /// <exception cref="System.Exception"></exception>
        public void DeleteEntity<T>(T entity) where T : class, IDynamoDBEntity, new()
        {
            try
            {
                using (_dynamoDBClient = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig))
                {
                    var context = new DynamoDBContext(_dynamoDBClient);
                    // This overload uses the data model's default configuration, so the version
                    // check applies. The overload below lets a caller skip it.
                    context.Delete<T>(entity);
                }
            }
            catch (ResourceNotFoundException snfe)
            {
                string exMessage = string.Format("Table: {0} has not been created or has been deleted. Use EntityFactory<T> to ensure tables are created before use.", entity.GetType().Name);
                exMessage += " Alternatly you can use TableExists and CreateTable<T> before initial use.";
                throw new Exception(exMessage, snfe);
            }
        }

        /// <summary>
        /// Deletes the entity.
        /// </summary>
        /// <typeparam name="T">The type of the entity</typeparam>
        /// <param name="entity">A DynamoDBEntity</param>
        /// <param name="forceWrite">if set to <c>true</c> [force write].</param>
        /// <exception cref="System.Exception"></exception>
        public void DeleteEntity<T>(T entity, bool forceWrite) where T : class, IDynamoDBEntity, new()
        {
            try
            {
                DynamoDBOperationConfig config = new DynamoDBOperationConfig()
                {
                    SkipVersionCheck = forceWrite
                };

                using (_dynamoDBClient = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig))
                {     
                    var context = new DynamoDBContext(_dynamoDBClient);
                    context.Delete<T>(entity, config);
                }
            }
            catch (ResourceNotFoundException snfe)
            {
                string exMessage = "Table: " + entity.GetType().Name + " has not been created or has been deleted. Use EntityFactory<T> to ensure tables are created before use.";
                exMessage += " Alternatly you can use TableExists and CreateTable<T> before initial use.";
                throw new Exception(exMessage, snfe);
            }
        }
        #endregion

        #region Query/Scan 

        /// <summary>
        /// Runs a type specific query. The class must be decorated with a DynamoDBTable Attribute
        /// at the class level and a property decorated with a DynamoDBHashKey attribute and a property
        /// decorated with the DynamoDBRangeKey attribute. Full support for DynamoDBv2 attributes are incorporated
        /// without needing to redecorate.
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <param name="hashKeyValue">The hash key value.</param>
        /// <returns>
        /// An IEnumerable of type T or an empty list of type T
        /// </returns>
        public IEnumerable<T> Query<T>(Object hashKeyValue) where T : DynamoDBEntity
        {
            IEnumerable<T> result = null;

            // The client is not disposed here, because the query results are read lazily as the
            // caller enumerates them. Disposing it before that point would break the enumeration.
            IAmazonDynamoDB client = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig);
            DynamoDBContext context = new DynamoDBContext(client);
            // Pages are fetched as the result is enumerated. Enumerating it twice sends the query
            // twice.
            result = context.Query<T>(hashKeyValue);
            return result;
        }

        /// <summary>
        /// Runs a type specific query. The class must be decorated with a DynamoDBTable Attribute
        /// at the class level and a property decorated with a DynamoDBHashKey attribute and a property
        /// decorated with the DynamoDBRangeKey attribute. Full support for DynamoDBv2 attributes are incorporated
        /// without needing to redecorate. 
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <param name="hashKeyValue">The hashkey value present in an object of type T.</param>
        /// <param name="operationConfig">A DyDBOperationConfig Object.</param>
        /// <returns>
        /// An IEnumerable of type T or an empty list of type T
        /// </returns>
        public IEnumerable<T> Query<T>(Object hashKeyValue, DyDBOperationConfig operationConfig) where T : DynamoDBEntity, new()
        {
            IEnumerable<T> result = null;
            DynamoDBOperationConfig dynamoDBConfig = null;

            // A null config is passed straight through, so the context's defaults apply. When a
            // config is given, only the listed fields are copied across.
            if (operationConfig != null)
            {
                dynamoDBConfig = new DynamoDBOperationConfig();
                dynamoDBConfig.BackwardQuery = operationConfig.BackwardQuery;
                dynamoDBConfig.ConsistentRead = operationConfig.ConsistentRead;
                dynamoDBConfig.IgnoreNullValues = operationConfig.IgnoreNullValues;
                dynamoDBConfig.IndexName = operationConfig.IndexName;
                dynamoDBConfig.OverrideTableName = operationConfig.OverrideTableName;
                dynamoDBConfig.SkipVersionCheck = operationConfig.SkipVersionCheck;
                dynamoDBConfig.TableNamePrefix = operationConfig.TableNamePrefix;
            }

            IAmazonDynamoDB client = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig);
            DynamoDBContext context = new DynamoDBContext(client);
            result = context.Query<T>(hashKeyValue, dynamoDBConfig);
            return result;
        }

        /// <summary>
        /// Runs a type specific query using a range key condition.
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <param name="hashKeyValue">The hash key value.</param>
        /// <param name="op">A DyDBQueryOperator</param>
        /// <param name="values">The range key values.</param>
        /// <param name="operationConfig">A DyDBOperationConfig Object. Default Null.</param>
        /// <returns>
        /// An IEnumerable of type T or an empty list of type T
        /// </returns>
        public IEnumerable<T> Query<T>(Object hashKeyValue, DyDBQueryOperator op, object[] values, DyDBOperationConfig operationConfig = null) where T : DynamoDBEntity, new()
        {
            IEnumerable<T> result = null;
            DynamoDBOperationConfig dynamoDBConfig = null;
            // new QueryOperator() is the enum's zero value. An operator not handled in the switch
            // keeps that value rather than causing an error.
            QueryOperator queryOperator = new QueryOperator();

            // Equal, Contains, In and the null checks are not mapped here. Range key conditions
            // only support comparisons, begins-with and between.
            switch (op)
            {
                case DyDBQueryOperator.BeginsWith:
                    queryOperator = QueryOperator.BeginsWith;
                    break;
                case DyDBQueryOperator.Between:
                    queryOperator = QueryOperator.Between;
                    break;
                case DyDBQueryOperator.GreaterThan:
                    queryOperator = QueryOperator.GreaterThan;
                    break;
                case DyDBQueryOperator.GreaterThanOrEqual:
                    queryOperator = QueryOperator.GreaterThanOrEqual;
                    break;
                case DyDBQueryOperator.LessThan:
                    queryOperator = QueryOperator.LessThan;
                    break;
                case DyDBQueryOperator.LessThanOrEqual:
                    queryOperator = QueryOperator.LessThanOrEqual;
                    break;
            }

            if (operationConfig != null)
            {
                dynamoDBConfig = new DynamoDBOperationConfig();
                dynamoDBConfig.BackwardQuery = operationConfig.BackwardQuery;
                dynamoDBConfig.ConsistentRead = operationConfig.ConsistentRead;
                dynamoDBConfig.IgnoreNullValues = operationConfig.IgnoreNullValues;
                dynamoDBConfig.IndexName = operationConfig.IndexName;
                dynamoDBConfig.OverrideTableName = operationConfig.OverrideTableName;
                dynamoDBConfig.SkipVersionCheck = operationConfig.SkipVersionCheck;
                dynamoDBConfig.TableNamePrefix = operationConfig.TableNamePrefix;
            }

            IAmazonDynamoDB client = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig);
            DynamoDBContext context = new DynamoDBContext(client);
            // values is dereferenced here, so a null array throws ArgumentNullException. Between
            // needs two values; the other operators need one.
            result = context.Query<T>(hashKeyValue, queryOperator, values.AsEnumerable(), dynamoDBConfig);
            return result;
        }

        /// <summary>
        /// Runs a type specific query. The class must be decorated with a DynamoDBTable Attribute
        /// at the class level and a property decorated with a DynamoDBHashKey attribute and a property
        /// decorated with the DynamoDBRangeKey attribute. Full support for DynamoDBv2 attributes are incorporated
        /// without needing to redecorate.
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <param name="hashKeyValue">The hash key value.</param>
        /// <param name="op">A DyDBQueryOperator</param>
        /// <param name="index">An enumeration of AmazonDynamoDB Index Values used to query a particular index</param>
        /// <param name="values">The range key values.</param>
        /// <returns>
        /// An IEnumerable of type T or an empty list of type T
        /// </returns>
        public IEnumerable<T> Query<T>(Object hashKeyValue, DyDBQueryOperator op, Enum index, params object[] values) where T : DynamoDBEntity, new()
        {
            IEnumerable<T> result = null;
         
            QueryOperator queryOperator = new QueryOperator();

            switch (op)
            {
                case DyDBQueryOperator.BeginsWith:
                    queryOperator = QueryOperator.BeginsWith;
                    break;
                case DyDBQueryOperator.Between:
                    queryOperator = QueryOperator.Between;
                    break;
                case DyDBQueryOperator.GreaterThan:
                    queryOperator = QueryOperator.GreaterThan;
                    break;
                case DyDBQueryOperator.GreaterThanOrEqual:
                    queryOperator = QueryOperator.GreaterThanOrEqual;
                    break;
                case DyDBQueryOperator.LessThan:
                    queryOperator = QueryOperator.LessThan;
                    break;
                case DyDBQueryOperator.LessThanOrEqual:
                    queryOperator = QueryOperator.LessThanOrEqual;
                    break;
            }

            // The index name is the enum member's name, so the enum members must be spelled
            // exactly like the index names on the table.
            DynamoDBOperationConfig dynamoDBConfig = new DynamoDBOperationConfig() { IndexName = index.ToString() };

            IAmazonDynamoDB client = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig);
            DynamoDBContext context = new DynamoDBContext(client);
            // With params, a call with no values still passes an empty array rather than null.
            result = context.Query<T>(hashKeyValue, queryOperator, values.AsEnumerable(), dynamoDBConfig);
            return result;
        }

        /// <summary>
        /// Runs a type specific scan. The class must be decorated with a DynamoDBTable Attribute
        /// at the class level and a property decorated with a DynamoDBHashKey attribute. Full support for DynamoDBv2 attributes are incorporated
        /// without needing to redecorate.
        /// </summary>
        /// <typeparam name="T">is DynamoDBEntity</typeparam>
        /// <param name="conditions">A list of Scan conditions.</param>
        /// <returns>
        /// An IEnumerable of type T or an empty list of type T
        /// </returns>
        public IEnumerable<T> Scan<T>(List<DynamoScanCondition> conditions) where T : DynamoDBEntity
        {
            IEnumerable<T> result = null;
            List<ScanCondition> queryPredicate = new List<ScanCondition>();

            // A null condition list throws. An empty list runs a scan with no filter and returns
            // every item in the table.
            foreach (DynamoScanCondition condition in conditions)
            {
                // new ScanOperator() is the zero value, which is kept for any operator the switch
                // does not handle.
                ScanOperator predicateOperator = new ScanOperator();
                switch (condition.Operator)
                {
                    case DyDBQueryOperator.BeginsWith:
                        predicateOperator = ScanOperator.BeginsWith;
                        break;
                    case DyDBQueryOperator.Between:
                        predicateOperator = ScanOperator.Between;
                        break;
                    case DyDBQueryOperator.Contains:
                        predicateOperator = ScanOperator.Contains;
                        break;
                    case DyDBQueryOperator.Equal:
                        predicateOperator = ScanOperator.Equal;
                        break;
                    case DyDBQueryOperator.GreaterThan:
                        predicateOperator = ScanOperator.GreaterThan;
                        break;
                    case DyDBQueryOperator.GreaterThanOrEqual:
                        predicateOperator = ScanOperator.GreaterThanOrEqual;
                        break;
                    case DyDBQueryOperator.In:
                        predicateOperator = ScanOperator.In;
                        break;
                    case DyDBQueryOperator.IsNotNull:
                        predicateOperator = ScanOperator.IsNotNull;
                        break;
                    case DyDBQueryOperator.IsNull:
                        predicateOperator = ScanOperator.IsNull;
                        break;
                    case DyDBQueryOperator.LessThan:
                        predicateOperator = ScanOperator.LessThan;
                        break;
                    case DyDBQueryOperator.LessThanOrEqual:
                        predicateOperator = ScanOperator.LessThanOrEqual;
                        break;
                    case DyDBQueryOperator.NotContains:
                        predicateOperator = ScanOperator.NotContains;
                        break;
                    case DyDBQueryOperator.NotEqual:
                        predicateOperator = ScanOperator.NotEqual;
                        break;
                }

                List<object> scanValues = new List<object>();

                // The cast requires Values to be a List<object> at run time. Any other collection
                // type throws InvalidCastException.
                foreach (object value in (List<object>)condition.Values)
                {
                    if (condition.PropertyType == DyDBValueType.Number)
                    {
                        // Only Int32, Int64, Double and Decimal values are kept for numeric
                        // conditions. Other numeric types are dropped without notice, which can
                        // leave a condition with fewer values than its operator needs.
                        switch (value.GetType().Name)
                        {
                            case "Int32":
                                scanValues.Add((int)value);
                                break;
                            case "Int64":
                                scanValues.Add((long)value);
                                break;
                            case "Double":
                                scanValues.Add((double)value);
                                break;
                            case "Decimal":
                                scanValues.Add((decimal)value);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // For non-numeric conditions every value must be a string. Any other type
                        // throws InvalidCastException.
                        scanValues.Add((string)value);
                    }
                }
                queryPredicate.Add(new ScanCondition(condition.PropertyName, predicateOperator, scanValues.ToArray()));
                // This list is recreated on each pass, so clearing it has no effect on the
                // condition already built from its array copy.
                scanValues.Clear();
            }
            IAmazonDynamoDB client = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig);
            DynamoDBContext context = new DynamoDBContext(client);
            // Scan reads the whole table page by page as the result is enumerated, and the filters
            // are applied on the server after the read.
            result = context.Scan<T>(queryPredicate.ToArray());
            return result;
        }

        #endregion


        #region Nav Properties

        /// <summary>
        /// Gets or sets the EDocs Entries
        /// </summary>
        /// <value>
        /// The EDocs Entries
        /// </value>
        public IQueryable<Framework.DynamoDBTable.EDocsEntry> EDocsEntries
        {
            get
            {
                // Each read of the property creates a new context and returns a query over it.
                // Setting any of these properties has no effect.
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.EDocsEntries;
            }
            // The empty setter discards any assigned value.
            set { }
        }

        /// <summary>
        /// Gets or sets the EDocs Receipts
        /// </summary>
        /// <value>
        /// The EDocs Receipts
        /// </value>
        public IQueryable<Framework.DynamoDBTable.EDocsReceipt> EDocsReceipts
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.EDocsReceipts;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Postage Statements
        /// </summary>
        /// <value>
        /// The Postage Statements
        /// </value>
        public IQueryable<Framework.DynamoDBTable.PostageStatement> PostageStatements
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.PostageStatements;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Postage Statement Lines
        /// </summary>
        /// <value>
        /// The Postage Statement Lines
        /// </value>
        public IQueryable<Framework.DynamoDBTable.PostageStatementLine> PostageStatementLines
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.PostageStatementLines;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the UI Action records
        /// </summary>
        /// <value>
        /// The UI Action records
        /// </value>
        public IQueryable<Framework.DynamoDBTable.UIAction> UIActions
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.UIActions;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Billing Transaction records
        /// </summary>
        /// <value>
        /// The Billing Transaction records
        /// </value>
        public IQueryable<Framework.DynamoDBTable.BillingTransaction> BillingTransactions
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.BillingTransactions;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Purchase Receipt records
        /// </summary>
        /// <value>
        /// The Purchase Receipt records
        /// </value>
        public IQueryable<Framework.DynamoDBTable.PurchaseReceipt> PurchaseReceipts
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.PurchaseReceipts;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the SignalR Sessions
        /// </summary>
        /// <value>
        /// The SignalR Sessions
        /// </value>
        public IQueryable<Framework.DynamoDBTable.SignalRSession> SignalRSessions
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.SignalRSessions;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the PW SignalR Session
        /// </summary>
        /// <value>
        /// The PW SignalR Sessions.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.PWSignalRSession> PWSignalRSessions
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.PWSignalRSessions;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the PW SignalR Session Development
        /// </summary>
        /// <value>
        /// The PW SignalR Sessions.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.PWSignalRSessionDev> PWSignalRSessionsDev
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.PWSignalRSessionsDev;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the CA SignalR Session
        /// </summary>
        /// <value>
        /// The CA SignalR Sessions.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.CASignalRSession> CASignalRSessions
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.CASignalRSessions;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the CA SignalR Session Development
        /// </summary>
        /// <value>
        /// The CA SignalR Sessions.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.CASignalRSessionDev> CASignalRSessionsDev
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.CASignalRSessionsDev;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Auditing actions related to generating EDocs.
        /// </summary>
        /// <value>
        /// The Action Audits.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.ActionAudit> ActionAudits
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.ActionAudits;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Auditing actions related to generating CAs.
        /// </summary>
        /// <value>
        /// The CA Action Audits.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.CAActionAudit> CAActionAudits
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.CAActionAudits;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Scanned checks
        /// </summary>
        /// <value>
        /// The Scanned Checks.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.ScannedCheck> ScannedChecks
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.ScannedChecks;
            }
            set { }
        }
        /// <summary>
        /// Gets or sets the Product Downloads
        /// </summary>
        /// <value>
        /// The ProductDownloads.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.ProductDownload> ProductDownloads
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.ProductDownloads;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the PW Beta Trial Orgs
        /// </summary>
        /// <value>
        /// The BetaTrialOrgs.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.BetaTrialOrg> BetaTrialOrgs
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.BetaTrialOrgs;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the PW Beta Trial Org Dev
        /// </summary>
        /// <value>
        /// The BetaTrialOrgDevs.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.BetaTrialOrgDev> BetaTrialOrgDevs
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.BetaTrialOrgDevs;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Scraper Large Batch
        /// </summary>
        /// <value>
        /// The ScraperLargeBatchs.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.ScraperLargeBatch> ScraperLargeBatchs
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.ScraperLargeBatchs;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the Email Suppressions
        /// </summary>
        /// <value>
        /// The EmailSuppressions.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.EmailSuppression> EmailSuppressions
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.EmailSuppressions;
            }
            set { }
        }

        /// <summary>
        /// Gets or sets the PW Aggregated Logs
        /// </summary>
        /// <value>
        /// The PWAggregatedLogs.
        /// </value>
        public IQueryable<Framework.DynamoDBTable.PWAggregatedLog> PWAggregatedLogs
        {
            get
            {
                ShastaDynamoDBContext shastaContext = new ShastaDynamoDBContext();
                return shastaContext.PWAggregatedLogs;
            }
            set { }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private String GetTableName(IDynamoDBEntity entity)
        {
            Type entType = entity.GetType();
            string name = string.Empty;

            //This is the qualifer of whether an entity is truly a Table Entity.
            object[] attributes = entType.GetCustomAttributes(typeof(DynamoDBTableAttribute), false);
            // Only attributes declared on the type itself are checked, because inherit is false. A
            // subclass of a decorated entity throws here unless it carries its own DynamoDBTable
            // attribute.
            if (attributes.Count() > 0)
            {
                name = ((DynamoDBTableAttribute)attributes[0]).TableName;

                // An attribute without a table name falls back to the short type name, for example
                // "EDocsEntry", with no namespace.
                if (string.IsNullOrWhiteSpace(name))
                {
                    name = entType.Name;
                }
            }
            else
            {
                throw new Exception(string.Format("Type {0} is not decorated with the DynamoDBTable Attribute", entType.FullName));
            }

            return name;
        }

        /// <summary>
        /// Creates the table if it does not exist and waits until it is active.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="globalSecondaryIndexes"></param>
        /// <param name="localSecondaryIndexes"></param>
        /// <exception cref="System.Exception">
        /// Could not determine Table Name for Type  + entity.GetType().FullName
        /// or
        /// Type  + entity.GetType().FullName + does not have a property decorated with the DynamoDBHashKey Attribute
        /// </exception>
        private void CreateTable(IDynamoDBEntity entity, List<GlobalSecondaryIndex> globalSecondaryIndexes = null, List<LocalSecondaryIndex> localSecondaryIndexes = null)
        {
            Type entType = entity.GetType();
            string tableName = string.Empty;
            string keyString = string.Empty;
            string rangeString = string.Empty;

            List<KeySchemaElement> keyElements = new List<KeySchemaElement>();
            List<KeySchemaElement> keyLocalElements = new List<KeySchemaElement>();
            List<AttributeDefinition> attributeDefinitions = new List<AttributeDefinition>();

            //This is the qualifer of whether an entity is truly a Table Entity.
            tableName = this.GetTableName(entity);
            // GetTableName throws when the type lacks the table attribute, and it falls back to
            // the type name, so it never returns an empty name. This check is a second guard and
            // does not fire on that path.
            if (string.IsNullOrWhiteSpace(tableName))
            {
                throw new Exception(string.Format("Could not determine Table Name for Type {0}", entType.FullName));
            }

            // An existing table is left as it is. Its key schema, throughput and any indexes
            // passed in here are not compared or applied, so EntityFactory can be called
            // repeatedly without error.
            if (TableExists(tableName))
            {
            }
            else
            {
                bool found = false;
                PropertyInfo[] properties = entType.GetProperties();
                // Properties are scanned in reflection order, and the first one with exactly one
                // hash key attribute wins. Any later hash key attribute is ignored.
                foreach (PropertyInfo property in properties)
                {
                    object[] keyAttributes = property.GetCustomAttributes(typeof(DynamoDBHashKeyAttribute), true);

                    // The count must be exactly one. A property with the attribute applied more
                    // than once is skipped rather than used.
                    if (keyAttributes.Count() == 1)
                    {
                        found = true;
                        DynamoDBHashKeyAttribute hashKeyAttribute = keyAttributes[0] as DynamoDBHashKeyAttribute;
                        // An AttributeName on the attribute overrides the property name, so the
                        // key schema matches the stored attribute name rather than the C#
                        // property.
                        if (!string.IsNullOrWhiteSpace(hashKeyAttribute.AttributeName))
                        {
                            keyString = hashKeyAttribute.AttributeName;
                        }
                        else
                        {
                            keyString = property.Name;
                        }

                        keyElements.Add(new KeySchemaElement() { AttributeName = keyString, KeyType = KeyType.HASH });
                        attributeDefinitions.Add(new AttributeDefinition() { AttributeName = keyString, AttributeType = GetDataType(property) });
                        break;
                    }
                }

                if (!found)
                {
                    throw new Exception(string.Format("Type {0} does not have a property decorated with the DynamoDBHashKey Attribute", entType.FullName));
                }

                // A range key is optional. When none is found the table gets a hash-only key. Only
                // the first decorated property is used, because of the break.
                foreach (PropertyInfo property in properties)
                {
                    object[] rangeAttributes = property.GetCustomAttributes(typeof(DynamoDBRangeKeyAttribute), true);

                    if (rangeAttributes.Count() == 1)
                    {
                        DynamoDBRangeKeyAttribute rangeKeyAttribute = rangeAttributes[0] as DynamoDBRangeKeyAttribute;

                        if (!string.IsNullOrWhiteSpace(rangeKeyAttribute.AttributeName))
                        {
                            rangeString = rangeKeyAttribute.AttributeName;
                        }
                        else
                        {
                            rangeString = property.Name;
                        }

                        keyElements.Add(new KeySchemaElement() { AttributeName = rangeString, KeyType = KeyType.RANGE });
                        attributeDefinitions.Add(new AttributeDefinition() { AttributeName = rangeString, AttributeType = GetDataType(property) });
                        break;
                    }
                }

                // This pass runs only after the hash key loop, because each local index reuses the
                // hash key element built there.
                foreach (PropertyInfo property in properties)
                {
                    object[] localAttributes = property.GetCustomAttributes(typeof(DynamoDBLocalSecondaryIndexRangeKeyAttribute), true);

                    // Each attribute instance on this property produces its own index. All of them
                    // share the property's type and the ALL projection created once above.
                    if (localAttributes.Count() > 0)
                    {
                        //We are not going to support LSIRangeKey for hashes without the requried DynamoDBHash attribute and the resulting additional range key
                        if(localSecondaryIndexes == null)
                            localSecondaryIndexes = new List<LocalSecondaryIndex>();

                        List<KeySchemaElement> lsiKeyElement = null;
                        Projection projection = new Projection() { ProjectionType = ProjectionType.ALL };
                        foreach (DynamoDBLocalSecondaryIndexRangeKeyAttribute lsiRangeKey in localAttributes)
                        {
                            lsiKeyElement = new List<KeySchemaElement>();
                            // Every local secondary index shares the table's hash key.
                            // keyElements[0] is always the hash key because it is added first and
                            // the method has already thrown if none was found.
                            lsiKeyElement.Add(keyElements[0]);//HashKey
                            if (!string.IsNullOrWhiteSpace(lsiRangeKey.AttributeName))
                            {
                                rangeString = lsiRangeKey.AttributeName;
                            }
                            else
                            {
                                rangeString = property.Name;
                            }
                            lsiKeyElement.Add(new KeySchemaElement() { AttributeName = rangeString, KeyType = KeyType.RANGE });
                            localSecondaryIndexes.Add(new LocalSecondaryIndex()
                            {
                                IndexName = lsiRangeKey.IndexNames[0],
                                KeySchema = lsiKeyElement,
                                Projection = projection
                            });
                            // A definition is added for each index range attribute. The same name
                            // can appear here more than once, or match the table's range key, if
                            // several indexes or attributes use it; the request then holds
                            // duplicate attribute definitions.
                            attributeDefinitions.Add(new AttributeDefinition() { AttributeName = rangeString, AttributeType = GetDataType(property) });
                        }
                    }
                }
                CreateTableRequest request = new CreateTableRequest
                {
                    TableName = tableName,
                    AttributeDefinitions = attributeDefinitions,
                    KeySchema = keyElements,
                    GlobalSecondaryIndexes = globalSecondaryIndexes,
                    LocalSecondaryIndexes = localSecondaryIndexes,
                    ProvisionedThroughput = new ProvisionedThroughput()
                    {
                        ReadCapacityUnits = entity.ReadCapacityUnits,
                        WriteCapacityUnits = entity.WriteCapacityUnits
                    }
                };

                //The Vendor must ensure that the Entity Object will have an associated Table in DynamoDB.
                using (_dynamoDBClient = new AmazonDynamoDBClient(_amazonAccessKeyID, _amazonAccessKeyIDSecret, _awsDynamoDBConfig))
                {
                    // CreateTable only starts the creation. The table is usually still CREATING
                    // when this returns, which is why the status is polled below.
                    CreateTableResponse response = _dynamoDBClient.CreateTable(request);
                    // This loop has no timeout or attempt limit. It returns only when the service
                    // reports the table ACTIVE, and it blocks the calling thread in 5 second steps
                    // until then. A table that never reaches ACTIVE keeps the caller here for
                    // good.
                    while (true)
                    {
                        bool tableAvailable = false;
                        TableDescription description = _dynamoDBClient.DescribeTable(new DescribeTableRequest { TableName = tableName }).Table;
                        // A missing description counts as not yet available, so the loop keeps
                        // polling.
                        if (description != null)
                        {
                            // The table is usable only once its status reads ACTIVE; until then
                            // reads and writes against it fail. The status is compared ignoring
                            // case.
                            tableAvailable = string.Equals(description.TableStatus, "ACTIVE", StringComparison.OrdinalIgnoreCase);
                        }
                        if (tableAvailable)
                        {
                            break;
                        }
                        // Each check costs a DescribeTable call. Sleeping between checks keeps the
                        // polling to one request every 5 seconds, so a table that needs 20 seconds
                        // to become active costs about 5 calls.
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                    }
                }
            }


        }
        /// <summary>
        /// Gets the type of the data.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <returns></returns>
        private ScalarAttributeType GetDataType(PropertyInfo property)
        {
            // S is only the starting value; every branch of the switch below assigns the type.
            ScalarAttributeType type = ScalarAttributeType.S;

            // The match uses the short type name, lowercased. Nullable types are matched by their
            // underlying type, and enums by their underlying integral type. Any other type not
            // listed falls to B.
            Type propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (propertyType.IsEnum)
            {
                propertyType = Enum.GetUnderlyingType(propertyType);
            }
            switch (propertyType.Name.ToLower())
            {
                case "char":
                case "string":
                case "guid":
                // DateTime keys are declared as strings, consistent with the data model storing
                // dates as text.
                case "datetime":
                    type = ScalarAttributeType.S;
                    break;
                case "bool":
                case "boolean":
                case "single":
                case "decimal":
                case "double":
                case "uint16":
                case "float":
                case "uint32":
                case "uint64":
                case "int16":
                case "int32":
                case "int64":
                    type = ScalarAttributeType.N;
                    break;
                default:
                    // Any type not listed becomes a binary key type. A key property of an unlisted
                    // type therefore creates a table whose key type may not match the value the
                    // data model writes.
                    type = ScalarAttributeType.B;
                    break;
            }

            return type;
        }

        /// <summary>
        /// Sets the scrappy access keys.
        /// </summary>
        private void SetScrappyAccessKeys()
        {
            // The static settings hold the values at the time of the call. Later changes to the
            // fields are not seen until this runs again.
            ScrappyDB.DynamoDB.AccessKeyId = this._amazonAccessKeyID;
            ScrappyDB.DynamoDB.SecretAccessKey = this._amazonAccessKeyIDSecret;
            ScrappyDB.DynamoDB.AwsDynamoDBConfig = this._awsDynamoDBConfig;
        }

        #endregion
    }
}
