using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Base of the DynamoDBTable entities: the throughput a new table is created with (not stored in the table).
    /// </summary>
    public abstract class DynamoDBEntity : IDynamoDBEntity
    {
        [DynamoDBIgnore]
        public virtual long ReadCapacityUnits { get; set; } = 5;

        [DynamoDBIgnore]
        public virtual long WriteCapacityUnits { get; set; } = 5;
    }

    public class DynamoScanCondition
    {
        public DynamoScanCondition()
        {
            Values = new System.Collections.Generic.List<object>();
        }

        public string PropertyName { get; set; }
        public DyDBQueryOperator Operator { get; set; }
        public System.Collections.Generic.List<object> Values { get; set; }
        public DyDBValueType PropertyType { get; set; }
    }
}
