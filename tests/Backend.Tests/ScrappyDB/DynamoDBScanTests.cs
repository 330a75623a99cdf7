using System.Collections.Generic;
using System.Linq;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.DataModel;
using Amazon.DynamoDBv2.DocumentModel;
using Amazon.DynamoDBv2.Model;
using Xunit;

namespace Backend.Tests.ScrappyDBTests
{
    [DynamoDBTable("ScrappyScanProbe")]
    public class ScanProbe
    {
        [DynamoDBHashKey] public string Id { get; set; }
        public int Weight { get; set; }
    }

    public class DynamoDBScanTests
    {
        [Fact]
        public void ScanFoldsBoundsIntoBetweenAndReadsTheTable()
        {
            var config = new AmazonDynamoDBConfig { ServiceURL = Moto.Ensure() };
            using (var client = new AmazonDynamoDBClient("test", "test", config))
            {
                // The table lives on a shared server across runs, so it is created only if
                // missing. PutItem with the same Id replaces the earlier item.
                if (!client.ListTables(new ListTablesRequest()).TableNames.Contains("ScrappyScanProbe"))
                    client.CreateTable(new CreateTableRequest("ScrappyScanProbe",
                        new List<KeySchemaElement> { new KeySchemaElement("Id", KeyType.HASH) },
                        new List<AttributeDefinition> { new AttributeDefinition("Id", ScalarAttributeType.S) },
                        new ProvisionedThroughput(5, 5)));
                foreach (var w in new[] { 3, 5, 7, 9, 12 })
                    client.PutItem("ScrappyScanProbe", new Dictionary<string, AttributeValue> {
                        { "Id", new AttributeValue("p" + w) }, { "Weight", new AttributeValue { N = w.ToString() } } });
            }
            // These are static settings, so every ScrappyDB.DynamoDB instance in the process uses
            // them.
            ScrappyDB.DynamoDB.AwsDynamoDBConfig = config;
            ScrappyDB.DynamoDB.AccessKeyId = "test";
            ScrappyDB.DynamoDB.SecretAccessKey = "test";

            // The bounds 5 and 9 should match 5, 7 and 9 and leave out 3 and 12.
            var conditions = new List<ScanCondition> {
                new ScanCondition("Weight", ScanOperator.GreaterThanOrEqual, 5),
                new ScanCondition("Weight", ScanOperator.LessThanOrEqual, 9) };
            var found = new ScrappyDB.DynamoDB().ExecuteScan<ScanProbe>(conditions).Select(p => p.Weight).OrderBy(w => w).ToList();

            Assert.Equal(new[] { 5, 7, 9 }, found);
            // ExecuteScan is expected to rewrite the caller's list in place, folding both bounds
            // into one Between.
            Assert.Equal(ScanOperator.Between, Assert.Single(conditions).Operator);
        }

        [Fact]
        public void ScanWithoutConditionsIsRefused()
        {
            // An empty condition list is refused with a plain Exception.
            Assert.Throws<System.Exception>(() => new ScrappyDB.DynamoDB().ExecuteScan<ScanProbe>(new List<ScanCondition>()));
        }
    }
}
