/*
 * Defines WCF client proxies for the drop-ship and label-list download services, each in two
 * variants, plus a client for the server date service. Each class passes its constructors straight
 * to ClientBase and forwards each operation to Channel. The Net variants also implement
 * IDownloadServiceBase: InitializeDownload and DownloadData are aliases for their service-specific
 * calls, and setters let callers supply user-name credentials. Download calls pass a Guid
 * transaction key and a long offset through unchanged and return the service's bytes.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace FenlaRel
{
    /// <summary>
    /// The five constructors cover ClientBase's usual forms: default configuration, a named
    /// endpoint, a named endpoint with a string or EndpointAddress address, and an explicit binding
    /// with an address.
    /// </summary>
    public class DropShipServiceClient : ClientBase<IDropShipDownloadService>, IDropShipDownloadService
    {
        public DropShipServiceClient()
        {
        }

        public DropShipServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public DropShipServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DropShipServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DropShipServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// This drop-ship initialization takes a converter version, which the Net variant's call
        /// does not.
        /// </summary>
        public string InitializeDropShipData(string AuthID, string LastVersion, string ConverterVersion, bool ForceFull)
        {
            return base.Channel.InitializeDropShipData(AuthID, LastVersion, ConverterVersion, ForceFull);
        }

        /// <summary>
        /// Forwards the key and offset unchanged; the returned bytes come straight from the
        /// service.
        /// </summary>
        public byte[] DownloadDropShipData(Guid TransactionKey, long Offset)
        {
            return base.Channel.DownloadDropShipData(TransactionKey, Offset);
        }
    }


    /// <summary>
    /// Same shape as DropShipServiceClient, but against the label-list contract.
    /// </summary>
    public class LabelListServiceClient : ClientBase<ILabelListDownloadService>, ILabelListDownloadService
    {
        public LabelListServiceClient()
        {
        }

        public LabelListServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public LabelListServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public LabelListServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public LabelListServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Like the drop-ship call, this takes a converter version that the Net variant omits.
        /// </summary>
        public string InitializeLabelListData(string AuthID, string LastVersion, string ConverterVersion, bool ForceFull)
        {
            return base.Channel.InitializeLabelListData(AuthID, LastVersion, ConverterVersion, ForceFull);
        }

        public byte[] DownloadLabelListData(Guid TransactionKey, long Offset)
        {
            return base.Channel.DownloadLabelListData(TransactionKey, Offset);
        }
    }

    /// <summary>
    /// Implements IDownloadServiceBase, so code can drive either Net service through one interface.
    /// </summary>
    public class NetDropShipServiceClient : ClientBase<INetDropShipDownloadService>, INetDropShipDownloadService, IDownloadServiceBase
    {

        public NetDropShipServiceClient()
        {
        }

        public NetDropShipServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public NetDropShipServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public NetDropShipServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public NetDropShipServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string InitializeDropShipData(string AuthID, string LastVersion, bool ForceFull)
        {
            return base.Channel.InitializeDropShipData(AuthID, LastVersion, ForceFull);
        }

        /// <summary>
        /// Alias of InitializeDropShipData for IDownloadServiceBase; both make the same channel
        /// call.
        /// </summary>
        public string InitializeDownload(string AuthID, string LastVersion, bool ForceFull)
        {
            return base.Channel.InitializeDropShipData(AuthID, LastVersion, ForceFull);
        }

        public byte[] DownloadDropShipData(Guid TransactionKey, long Offset)
        {
            return base.Channel.DownloadDropShipData(TransactionKey, Offset);
        }

        /// <summary>
        /// Alias of DownloadDropShipData for IDownloadServiceBase.
        /// </summary>
        public byte[] DownloadData(Guid TransactionKey, long Offset)
        {
            return base.Channel.DownloadDropShipData(TransactionKey, Offset);
        }

        /// <summary>
        /// Writes into the ChannelFactory credentials, which WCF makes read-only once the factory
        /// opens, so the user name and password must be set before the first call.
        /// </summary>
        public void SetPassword(string password)
        {
            this.ChannelFactory.Credentials.UserName.Password = password;
        }

        public void SetUserName(string username)
        {
            this.ChannelFactory.Credentials.UserName.UserName = username;
        }
    }

    /// <summary>
    /// Label-list counterpart of NetDropShipServiceClient, with the same aliases and credential
    /// setters.
    /// </summary>
    public class NetLabelListServiceClient : ClientBase<INetLabelListDownloadService>, INetLabelListDownloadService, IDownloadServiceBase
    {
        public NetLabelListServiceClient()
        {
        }

        public NetLabelListServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public NetLabelListServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public NetLabelListServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public NetLabelListServiceClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Alias of InitializeLabelListData for IDownloadServiceBase.
        /// </summary>
        public string InitializeDownload(string AuthID, string LastVersion, bool ForceFull)
        {
            return base.Channel.InitializeLabelListData(AuthID, LastVersion, ForceFull);
        }

        public string InitializeLabelListData(string AuthID, string LastVersion, bool ForceFull)
        {
            return base.Channel.InitializeLabelListData(AuthID, LastVersion, ForceFull);
        }

        /// <summary>
        /// Alias of DownloadLabelListData for IDownloadServiceBase.
        /// </summary>
        public byte[] DownloadData(Guid TransactionKey, long Offset)
        {
            return base.Channel.DownloadLabelListData(TransactionKey, Offset);
        }

        public byte[] DownloadLabelListData(Guid TransactionKey, long Offset)
        {
            return base.Channel.DownloadLabelListData(TransactionKey, Offset);
        }

        /// <summary>
        /// Same rule as in the drop-ship client: set this before the factory opens.
        /// </summary>
        public void SetPassword(string password)
        {
            this.ChannelFactory.Credentials.UserName.Password = password;
        }

        public void SetUserName(string username)
        {
            this.ChannelFactory.Credentials.UserName.UserName = username;
        }
    }

    /// <summary>
    /// Proxy for the server date service, with the same five constructor forms.
    /// </summary>
    public class ServerDateClient : System.ServiceModel.ClientBase<IServerDate>, IServerDate
    {

        public ServerDateClient()
        {
        }

        public ServerDateClient(string endpointConfigurationName)
            :
                base(endpointConfigurationName)
        {
        }

        public ServerDateClient(string endpointConfigurationName, string remoteAddress)
            :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServerDateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServerDateClient(System.ServiceModel.Channels.Binding binding,
            System.ServiceModel.EndpointAddress remoteAddress)
            :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Each call goes over the channel, so the returned DateTime comes from the service, not
        /// the local clock.
        /// </summary>
        public System.DateTime GetDate()
        {
            return base.Channel.GetDate();
        }
    }
}
