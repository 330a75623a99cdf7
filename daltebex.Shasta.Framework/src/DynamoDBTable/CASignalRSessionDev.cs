/*
 * Uses the same SignalRSession item shape, mapped to the separate ASP.NET_CASignalRSessionDev
 * table.
 */
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ASP.NET_CASignalRSessionDev")]
    public class CASignalRSessionDev : SignalRSession
    {
        public CASignalRSessionDev()
        {
        }
    }
}
