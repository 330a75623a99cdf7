/*
 * Runs a DynamoDB scan for entity type T through the object-persistence context, after folding two
 * range conditions on the same property into one Between condition. Credentials and client config
 * live in static fields shared by every instance, so they must be set before ExecuteScan is
 * called.
 */
using Amazon;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.DocumentModel;
using Amazon.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace ScrappyDB
{
    public class DynamoDB
    {
        public static AmazonDynamoDBConfig AwsDynamoDBConfig;
        public static RegionEndpoint _regionEndPoint = RegionEndpoint.USEast1;
        public static string AccessKeyId;
        public static string SecretAccessKey;

        public DynamoDB()
        {
        }

        public IEnumerable<T> ExecuteScan<T>(List<Amazon.DynamoDBv2.DataModel.ScanCondition> scanConditions)
        {
            // Both a null list and an empty list are rejected, so a scan with no condition is
            // never sent.
            if (scanConditions == null)
                throw new Exception("DynamoDB Queries require at least one Condition");
            if (scanConditions.Count == 0)
                throw new Exception("DynamoDB Queries require at least one Condition");

            //handle BETWEEN:  LTE & GTE = BETWEEN
            IEnumerable<Tuple<string, int>> duplicatesAndCounts = scanConditions.GroupBy(s => s.PropertyName)
                                                               .Where(g => g.Count() == 2)
                                                               .Select(g => new Tuple<string, int>(g.Key, g.Count()));
            // Only properties with exactly two conditions reach here; a property with one or three
            // conditions is left unchanged.
            foreach (var result in duplicatesAndCounts)
            {
                if (result.Item2 == 2)
                {
                    var ors = scanConditions.Where(c => c.PropertyName == result.Item1);
                    if (ors.Count() == 2)
                    {
                        if (ors.First().Values.Count() == 1 && ors.First().Values.Count() == 1)
                        {
                            //LT & GT = Between
                            var ltThan = ors.Where(m => m.Operator == ScanOperator.LessThan || m.Operator == ScanOperator.LessThanOrEqual).FirstOrDefault();
                            var gtThan = ors.Where(m => m.Operator == ScanOperator.GreaterThan || m.Operator == ScanOperator.GreaterThanOrEqual).FirstOrDefault();

                            // The pair is merged only when one is a less-than and the other a
                            // greater-than form; two less-than conditions stay as they are.
                            if (ltThan != null && gtThan != null)
                            {
                                // The greater-than value is the lower bound, so Age >= 18 with Age
                                // <= 65 becomes Between(18, 65).
                                var betweenCondition = new Amazon.DynamoDBv2.DataModel.ScanCondition(result.Item1, ScanOperator.Between, gtThan.Values[0], ltThan.Values[0]);
                                // The caller's list is modified in place and holds the Between
                                // condition after the call.
                                scanConditions.Remove(ltThan);
                                scanConditions.Remove(gtThan);
                                scanConditions.Add(betweenCondition);
                            }
                        }
                    }
                }
            }

            // A new client is built on each call from the static credentials and config.
            var ddbClient = new AmazonDynamoDBClient(AccessKeyId, SecretAccessKey, AwsDynamoDBConfig);

            Amazon.DynamoDBv2.DataModel.DynamoDBContext context = new Amazon.DynamoDBv2.DataModel.DynamoDBContext(ddbClient);

            IEnumerable<T> entities = context.Scan<T>(scanConditions.ToArray());

            return entities;
        }
    }
}
