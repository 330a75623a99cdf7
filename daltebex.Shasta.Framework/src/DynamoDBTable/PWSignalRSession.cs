/*
 * Stores SignalRSession items in the ASP.NET_PWSignalRSession table and adds no members of its
 * own.
 */
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ASP.NET_PWSignalRSession")]
    public class PWSignalRSession : SignalRSession
    {
        public PWSignalRSession()
        {
        }
    }
}
