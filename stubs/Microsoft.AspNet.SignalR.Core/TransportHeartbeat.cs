// Stand-in for the part of ASP.NET SignalR 2 (Microsoft.AspNet.SignalR.Core, not servable: its Owin
// dependencies are missing) that PresenceMonitor uses: the heartbeat's list of tracked connections.
// TransportHeartbeat keeps the list that a host adds connections to and marks dead.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AspNet.SignalR.Transports
{
    public interface ITrackingConnection
    {
        string ConnectionId { get; }
        bool IsAlive { get; }
    }

    public interface ITransportHeartbeat
    {
        void AddOrUpdateConnection(ITrackingConnection connection);
        void RemoveConnection(ITrackingConnection connection);
        IList<ITrackingConnection> GetConnections();
    }

    public class TransportHeartbeat : ITransportHeartbeat
    {
        private readonly Dictionary<string, ITrackingConnection> _connections = new Dictionary<string, ITrackingConnection>();

        public void AddOrUpdateConnection(ITrackingConnection connection)
        {
            lock (_connections) _connections[connection.ConnectionId] = connection;
        }

        public void RemoveConnection(ITrackingConnection connection)
        {
            lock (_connections) _connections.Remove(connection.ConnectionId);
        }

        public IList<ITrackingConnection> GetConnections()
        {
            lock (_connections) return _connections.Values.ToList();
        }
    }
}
