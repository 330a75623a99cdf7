/*
 * Stores SignalRSession items in the ASP.NET_CASignalRSession table and adds no members of its
 * own.
 */
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ASP.NET_CASignalRSession")]
    public class CASignalRSession : SignalRSession
    {
        public CASignalRSession()
        {
        }
    }
}
