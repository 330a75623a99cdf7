/*
 * Keeps SignalR session rows in DynamoDB current and prunes stale ones. Check stamps the current
 * UTC time on the stored row of each live heartbeat connection and deletes SignalRSession rows
 * idle past the shared threshold; RemoveSiganlRZombies applies that cutoff to two other session
 * tables.
 */
using Microsoft.AspNet.SignalR.Transports;
using System;
using System.Linq;
using daltebex.Shasta.Framework.DynamoDBTable;

namespace daltebex.Shasta.Framework
{
    public class PresenceMonitor
    {
        /// <summary>
        /// Minutes idle before a row counts as stale: a row last used 40 minutes ago is deleted,
        /// one used 31 minutes ago is kept.
        /// </summary>
        private readonly int _zombieThreshold = 32;
        public void Check(ITransportHeartbeat heartbeat, IStorageProvider storageProvider)
        {
            foreach (var connection in heartbeat.GetConnections())
            {
                if (connection.IsAlive)
                {
                    // A connection with no stored row is skipped, not created.
                    var session = storageProvider.DynamoDB.Query<SignalRSession>(connection.ConnectionId).FirstOrDefault();
                    if (session != null)
                    {
                        session.DateTimeLastUsed = DateTime.UtcNow;
                        storageProvider.DynamoDB.UpdateEntity(session, false);
                    }
                    // Runs once per live connection, and not at all when none are alive.
                    var zombies = storageProvider.DynamoDB.SignalRSessions.Where(x => x.DateTimeLastUsed < DateTime.UtcNow.AddMinutes(-_zombieThreshold));
                    // ToList materializes the matches so rows are not deleted while the query is
                    // still enumerated.
                    foreach (var zombie in zombies.ToList())
                    {
                        storageProvider.DynamoDB.DeleteEntity(zombie);
                    }
                }
            }
        }
        public void RemoveSiganlRZombies(IStorageProvider storageProvider)
        {
            // A missing table is skipped instead of queried.
            if (storageProvider.DynamoDB.TableExists("ASP.NET_PWSignalRSession"))
            {
                var zombies = storageProvider.DynamoDB.PWSignalRSessions.Where(x => x.DateTimeLastUsed < DateTime.UtcNow.AddMinutes(-_zombieThreshold));
                foreach (var zombie in zombies.ToList())
                {
                    storageProvider.DynamoDB.DeleteEntity(zombie);
                }
            }
            if (storageProvider.DynamoDB.TableExists("ASP.NET_CASignalRSession"))
            {
                var zombies = storageProvider.DynamoDB.CASignalRSessions.Where(x => x.DateTimeLastUsed < DateTime.UtcNow.AddMinutes(-_zombieThreshold));
                foreach (var zombie in zombies.ToList())
                {
                    storageProvider.DynamoDB.DeleteEntity(zombie);
                }
            }
        }
    }
}
