/*
 * Uses the same SignalRSession item shape, mapped to the separate ASP.NET_PWSignalRSessionDev
 * table.
 */
using Amazon.DynamoDBv2.DataModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    [DynamoDBTable("ASP.NET_PWSignalRSessionDev")]
    public class PWSignalRSessionDev : SignalRSession
    {
        public PWSignalRSessionDev()
        {
        }
    }
}
