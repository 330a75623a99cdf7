using System;
using System.ServiceModel;
using System.Threading;
using daltebex.CommonX;
using daltebex.CommonX.ExceptionHandler;
using daltebex.EnterpriseInformationService.Communication;
using daltebex.EnterpriseInformationService.Communication.Config;
using daltebex.EnterpriseInformationService.Exceptions;
using daltebex.EnterpriseInformationService.RSM;
using daltebex.EnterpriseInformationService.TaskManager;
using System.Collections.Generic;

namespace daltebex.EnterpriseInformationService.DAT
{
    /// <summary>
    /// DataTransmitter 
    /// </summary>
    /// <typeparam name="IServiceContract">a communication contract for a service which is available with endpoint</typeparam>
    public class DataTransmitter<IServiceContract> : IDataTransmitter, IOperationLogging, IDisposable where IServiceContract : class, IConnectionService
    {
        #region events
        /// <summary>
        /// Occurs when the connection status with a service changes
        /// </summary>
        public event EventHandler<ChangeDataEventArgs<bool>> ConnectionStatusChanged;

        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets connection status with a service
        /// </summary>
        public bool Connected
        {
            // Reads the volatile field directly, so a caller on another thread sees the latest
            // status without taking a lock.
            get { return this.m_Connected; }

            // Only a change of value raises the event and may trigger recovery; assigning the same
            // value twice does nothing but store it.
            protected set
            {
                if (m_Connected != value)
                {
                    // The handler runs before the field is written, so code called from it,
                    // including RebuildChannel, still reads the old status.
                    OnConnectionStatusChanged(m_Connected, value);
                }

                m_Connected = value;
            }
        }

        /// <summary>
        /// Gets TaskManager
        /// </summary>
        protected EISTaskManager TaskMgr
        {
            get { return m_TaskMgr; }
        }

        /// <summary>
        /// Gets or sets sync schedule
        /// </summary>
        public EISSyncSchedule SyncSchedule
        {
            get { return m_SyncSchedule; }
            set { m_SyncSchedule = value; }
        }

        #endregion

        #region private fields

        /// <summary>
        /// Replaced by SetMaxNumberOfRecoveryAttempts on every rebuild while recovery is on, so a
        /// value passed to the constructor lasts only until the first channel is built.
        /// </summary>
        private int m_MaxRecoveryAttempts = 3;

        private bool m_Recovarable = true;

        private readonly EISTaskManager m_TaskMgr = new EISTaskManager();

        /// <summary>
        /// Counts channel builds since the last BuildChannel; recovery runs while it is at most
        /// m_MaxRecoveryAttempts. With the default 3, BuildChannel resets it to 0, and rebuilds
        /// that follow a lost connection raise it to 1, 2, 3 and 4, after which no more rebuilds
        /// happen.
        /// </summary>
        private int m_Recovered = 0;

        private volatile bool m_Connected;

        private EISSyncSchedule m_SyncSchedule = EISSyncSchedule.Synchronize_Daily;

        private readonly IEISDataStorageManager m_StorageMgr;

        private ObjectFactory m_ObjFactory = new ObjectFactory();

        #endregion

        #region public fields

        /// <summary>
        /// Channel factory to a service
        /// </summary>
        protected ChannelFactory m_ServiceChannel = null;

        private ServiceEndPointDescription<IServiceContract> m_EndPoint = null;

        /// <summary>
        /// Communication proxy with connection to the remote server 
        /// </summary>
        protected IServiceContract m_ServiceProxy = null;

        #endregion

        #region c'tor/d'tor, public interface

        private DataTransmitter()
        {
        }

        /// <summary>
        /// DataTransmitter C'tor
        /// </summary>
        /// <param name="storageMgr">storage manager which is used to keep our data files</param>
        /// <param name="maxRecoveryAttempts">maximum of attempts on connection recovery</param>
        /// <exception cref="ArgumentException">An argument is missing</exception>
        public DataTransmitter(IEISDataStorageManager storageMgr, int maxRecoveryAttempts) : this(storageMgr)
        {
            // Runs after the chained constructor, so any CreateDataContracts override sees the
            // default value 3 and not this one.
            m_MaxRecoveryAttempts = maxRecoveryAttempts;
        }

        /// <summary>
        /// DataTransmitter C'tor
        /// </summary>
        /// <param name="storageMgr">storage manager which is used to keep our data files</param>
        /// <exception cref="ArgumentException">An argument is missing</exception>
        public DataTransmitter(IEISDataStorageManager storageMgr)
        {
            // Throws ArgumentException for a null manager, before any state is set.
            Guard.ArgumentNotNull(storageMgr, "storageMgr", "EIS Storage Manager");

            m_StorageMgr = storageMgr;

            // A virtual call from the constructor: an override runs before the derived class's
            // constructor body, so fields set there are still at their defaults.
            CreateDataContracts();

        }

        #endregion

        #region protected interface
        /// <summary>
        /// Called on every rebuild; its result replaces m_Recovarable, including a false set
        /// earlier by EndpointNotFoundException.
        /// </summary>
        protected virtual bool SetRecoveryMode()
        {
            return true;
        }

        protected virtual int SetMaxNumberOfRecoveryAttempts()
        {
            return 3;
        }

        /// <summary>
        /// Creates collections, tables fo EIS contract entities
        /// </summary>
        protected virtual void CreateDataContracts()
        {
        }

        /// <summary>
        /// Loads data from local secondary storage
        /// </summary>
        protected virtual void LoadDataFromDisk()
        {
        }

        /// <summary>
        /// Loads data from remote server
        /// </summary>
        protected virtual void LoadDataFromService()
        {
        }

        /// <summary>
        /// Change an endpoint description
        /// </summary>
        /// <param name="endPoint">an endpoint object as a reference</param>
        protected virtual void ChangeEndPointDescription(IEndPointDescription endPoint)
        {
        }

        protected virtual void SetCredentials()
        {
        }

        /// <summary>
        /// Returns a reference on callback object for duplex communication
        /// </summary>
        protected virtual object GetCallbackInstanceObject()
        {
            return this;
        }

        /// <exception cref="EISExceptionBase">EISExceptionBase</exception>
        protected virtual void OnExceptionOccurredWithReThrow(Exception exx)
        {
            // Converts without logging and with the result not marked as unhandled, then throws
            // it, so the original stack trace is kept only as the inner exception.
            throw OnExceptionOccurred(exx, false, false);
        }

        protected virtual EISExceptionBase OnExceptionOccurred(Exception exx, bool logginOn)
        {
            return OnExceptionOccurred(exx, logginOn, true);
        }

        /// <summary>
        /// Returns EISException as a global exception of the application which is happened on EIS
        /// </summary>
        /// <param name="exx">an original exception</param>
        /// <param name="logginOn">true to write a message into the event log</param>
        /// <param name="unhandled">converts the original exception into the unhandled EISException as a base for all the rest exceptions </param>
        protected virtual EISExceptionBase OnExceptionOccurred(Exception exx, bool logginOn, bool unhandled)
        {
            EISExceptionBase resultExx = null;

            if (exx is TimeoutException)
            {
                resultExx = new EISExceptionBase(exx, unhandled);
            }
            else if (exx is EndpointNotFoundException)
            {
                // A missing endpoint turns off automatic rebuilds until the next RebuildChannel
                // asks SetRecoveryMode again.
                m_Recovarable = false;
                resultExx = new EISExceptionBase(exx, unhandled);
            }
            else if (exx is System.ServiceModel.Security.MessageSecurityException)
            {
                if (exx.InnerException != null)
                {
                    // Recurses through the two-argument overload, so the unwrapped inner exception
                    // is always marked as unhandled, whatever was passed in.
                    resultExx = OnExceptionOccurred(exx.InnerException, logginOn);
                }
                else
                {
                    resultExx = new EISExceptionBase(exx, unhandled);
                }
            }
            else if (exx is FaultException<ExceptionDetail>)
            {
                FaultException<ExceptionDetail> faultExx = exx as FaultException<ExceptionDetail>;
                // With an inner exception present, the server's detail text becomes the message
                // and the inner exception is kept as is.
                if (faultExx.InnerException != null)
                {
                    // a code exception on the server side expected
                    resultExx = new EISExceptionBase(faultExx.Detail.Message, faultExx.InnerException, unhandled);
                }
                else
                {
                    Exception baseExx = faultExx.GetBaseException();
                    // Without an inner exception, the full server detail is wrapped together with
                    // the base exception so that it appears in the logged chain.
                    Exception srvSide = new Exception(faultExx.Detail.ToString(), baseExx);

                    resultExx = new EISExceptionBase(faultExx.Detail.Message, srvSide, unhandled);
                }
            }
            else if (exx is FaultException)
            {
                resultExx = new EISExceptionBase(exx, unhandled);
            }
            else if (exx is CommunicationObjectFaultedException)
            {
                // Setting this raises ConnectionStatusChanged and may rebuild the channel before
                // the exception is returned.
                Connected = false;
                resultExx = new EISExceptionBase(exx, unhandled);
            }
            else if (exx is CommunicationObjectAbortedException)
            {
                resultExx = new EISExceptionBase(exx, unhandled);
            }
            else if (exx is CommunicationException)
            {
                resultExx = new EISExceptionBase(exx, unhandled);
            }
            else if (exx is EISExceptionBase)
            {
                // An exception that is already the common type is returned unchanged; the
                // unhandled flag is not applied to it.
                resultExx = (EISExceptionBase)exx;
            }
            else if (exx is SystemException)
            {
                resultExx = new EISExceptionBase(exx, unhandled);
            }
            else
            {
                resultExx = new EISExceptionBase(exx, unhandled);
            }

            if (logginOn)
            {
                // Fills in empty source fields only, so a source that is already set is never
                // overwritten.
                if (string.IsNullOrEmpty(exx.Source))
                {
                    exx.Source = this.ToString();
                }

                if (string.IsNullOrEmpty(resultExx.SourceDescription))
                {
                    resultExx.SourceDescription = this.ToString();
                }

                if (string.IsNullOrEmpty(resultExx.Source))
                {
                    resultExx.Source = exx.Source;
                }

                Tools.LogMessage(this, exx);
            }

            return resultExx;
        }

        /// <summary>
        /// Makes a connection to the remote host according to settings in app.config 
        /// </summary>
        public virtual void Connect()
        {
            // Does nothing when already connected, so calling it again does not reload data.
            if (!Connected)
            {
                try
                {
                    // A factory closed by Disconnect is built again for the new connection.
                    if (m_ServiceChannel != null && m_ServiceChannel.State == CommunicationState.Closed)
                        RebuildChannel();

                    OnConnectCore();

                    if (Connected)
                    {
                        // Data is loaded only after the service has proved its identity through
                        // its name.
                        LoadDataFromService();
                    }
                }
                catch (Exception exx)
                {
                    // Errors are logged and swallowed here; the caller learns of a failure only
                    // through Connected staying false.
                    OnExceptionOccurred(exx, true, false);
                    Connected = false;
                }
            }
        }

        /// <summary>
        /// Core of the connection process
        /// </summary>
        protected void OnConnectCore()
        {
            string expName = "";

            // Throws NullReferenceException if no channel has been created yet; callers must call
            // CreateChannel first.
            if (m_ServiceChannel.State != CommunicationState.Opened)
            {
                m_ServiceChannel.Open();
            }

            if ( m_ServiceChannel.State == CommunicationState.Opened)
            {
                string serviceName = string.Empty;
                if (ChannelCreated && m_ServiceChannel.Endpoint.Contract != null)
                {
                    serviceName = m_ServiceChannel.Endpoint.Contract.Name;
                }

                expName = m_ServiceProxy.GetServiceName();

                // Connected only if the service reports the same non-empty name as the contract on
                // the endpoint. Two empty names do not count as a match.
                Connected = !(string.IsNullOrEmpty(expName) || string.IsNullOrEmpty(serviceName)) && (expName == serviceName);
            }
        }

        /// <summary>
        /// Break connection 
        /// </summary>
        public virtual void Disconnect()
        {
            bool recoverable = m_Recovarable;
            m_Recovarable = false;
            try
            {
                // A faulted factory cannot be closed cleanly, so it is aborted instead.
                if (m_ServiceChannel != null && m_ServiceChannel.State != CommunicationState.Closed)
                {
                    if (m_ServiceChannel.State != CommunicationState.Faulted)
                    {
                        m_ServiceChannel.Close();
                    }
                    else
                    {
                        m_ServiceChannel.Abort();
                    }
                }
            }
            finally
            {
                // Runs even if Close throws, so the status always ends as disconnected and the
                // change event still fires.
                Connected = false;
                m_Recovarable = recoverable;
            }
        }

        /// <summary>
        ///  Dispose DataTransmitter object and release resources
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (m_ServiceChannel != null)
                {
                    // Disconnect is skipped unless the channel is open and marked connected; a
                    // faulted channel is left for the garbage collector.
                    if (m_ServiceChannel.State == CommunicationState.Opened)
                    {
                        if (m_Connected)
                        {
                            Disconnect();
                        }
                    }
                }
                if (m_TaskMgr != null)
                {
                    m_TaskMgr.Dispose();
                }
            }
            catch { }
            finally
            {
                // If the status was true, the change event fires here and can start a rebuild,
                // which assigns new channel fields. The two lines below then set them back to
                // null.
                Connected = false;
                m_ServiceChannel = null;
                m_ServiceProxy = null;
            }


        }
        #endregion

        #region private interface

        private void BuildChannel(UriConfig serviceAddress)
        {
            try
            {
                ServiceConfig SvcConfig = new ServiceConfig(typeof(IServiceContract), serviceAddress);
                m_EndPoint = new ServiceEndPointDescription<IServiceContract>(SvcConfig);

                RebuildChannel();

                // The build done inside RebuildChannel set the counter to 1; resetting it to 0
                // gives a new endpoint the full set of recovery attempts.
                m_Recovered = 0;
            }
            catch (Exception exx)
            {
                // Always throws the converted exception, so the counter reset above is skipped
                // when a build fails.
                OnExceptionOccurredWithReThrow(exx);
            }
        }

        /// <summary>
        /// Shared by the first build and recovery. The old factory is dropped without being closed,
        /// and its handlers stay attached to it.
        /// </summary>
        private void RebuildChannel()
        {
            if (m_EndPoint != null)
            {
                m_ServiceChannel = null;
                m_ServiceProxy = null;

                m_Recovarable = SetRecoveryMode();
                if (m_Recovarable)
                {
                    m_MaxRecoveryAttempts = SetMaxNumberOfRecoveryAttempts();
                }

                // Overrides may change the endpoint here, before any factory is built from it.
                ChangeEndPointDescription(m_EndPoint);

                ChannelFactory<IServiceContract> factory = null;
                if (m_EndPoint.ServiceConfig.DuplexEnabled)
                {
                    // A duplex contract needs a callback object, which by default is this
                    // transmitter.
                    InstanceContext instanceContext = new InstanceContext(this.GetCallbackInstanceObject());
                    factory =
                        new DuplexChannelFactory<IServiceContract>(instanceContext, m_EndPoint.ServiceBinding,
                                                                   m_EndPoint.ServiceEndPointAddress);
                }
                else
                {
                    factory = new ChannelFactory<IServiceContract>(m_EndPoint.ServiceBinding, m_EndPoint.ServiceEndPointAddress);
                }

                m_ServiceChannel = factory;

                // occurs when a connection gets a closed state
                m_ServiceChannel.Closed += (sender, evnt) =>
                {
                    // Closing a factory, other than the one in Disconnect, leads through the
                    // Connected setter to a possible automatic rebuild.
                    Connected = false;
                };

                // occurs when a communication object reaches a Faulted state.
                m_ServiceChannel.Faulted += (sender, evnt) =>
                {
                    Connected = false;
                };

                // occurs when a communication object reaches an opened state.
                m_ServiceChannel.Opened += (sender, evnt) =>
                {
                };

                // Credentials must be set before Open, because a factory's settings cannot be
                // changed once it is open.
                SetCredentials();

                factory.Open();

                m_ServiceProxy = factory.CreateChannel();

                m_Recovered++;
            }
        }

        private void OnConnectionStatusChanged(bool original, bool current)
        {
            // fire the event
            if (ConnectionStatusChanged != null)
            {
                ConnectionStatusChanged(this, new ChangeDataEventArgs<bool>(original, current));
            }

            if (m_Recovarable)
            {
                // Rebuilds only on a change from connected to disconnected. The rebuild does not
                // reconnect; a later call to Connect is needed.
                if (original && !current && m_Recovered <= m_MaxRecoveryAttempts)
                {
                    RebuildChannel();
                }
            }
        }

        #endregion

        #region network
        /// <summary>
        /// Creates a new communication proxy object for connection
        /// </summary>
        /// <param name="serviceURI">a service endpoint corresponding communication contract of interface</param>
        /// <exception cref="ArgumentException">An argument is missing</exception>
        public void CreateChannel(string serviceURI)
        {
            // An empty or null address throws ArgumentException before any channel state changes.
            Guard.ArgumentNotNullOrEmptyString(serviceURI, "serviceURI - Service address");

            BuildChannel(new UriConfig(serviceURI));
        }

        /// <summary>
        /// Creates a new communication proxy object for connection
        /// </summary>
        /// <param name="serviceAddress">a service endpoint corresponding communication contract of interface</param>
        /// <exception cref="ArgumentException">An argument is missing</exception>
        public void CreateChannel(UriConfig serviceAddress)
        {
            Guard.ArgumentNotNull(serviceAddress, "configURI", "Service address");

            BuildChannel(serviceAddress);
        }

        /// <summary>
        /// Loads all the existing data from secondary storage (hard disk)
        /// </summary>
        public void LoadFromDisk()
        {
            LoadDataFromDisk();
        }

        /// <summary>
        /// Returns a service's endpoint at which a service object could be reached
        /// </summary>
        /// <typeparam name="TService">an interface required</typeparam>
        /// <param name="throwException">true when an object is required anyway</param>
        /// <returns>an implementation of the service endpoint</returns>
        /// <exception cref="EISExceptionBase">an internal exception of the class</exception>
        public TService GetServiceExtension<TService>(bool throwException) where TService : class
        {
            TService serviceObject = default(TService);

            // The transmitter itself is checked before the proxy, so an interface implemented by
            // both is served locally.
            if (this is TService)
            {
                serviceObject = this as TService;
            }
            else if (m_ServiceProxy is TService)
            {
                serviceObject = m_ServiceProxy as TService;
            }
            else if (throwException)
            {
                Exception exx = null;
                if (ChannelCreated)
                {
                    exx = new ArgumentException("Internal exception occurred!\r\nDataTransmitter does not implement interface required.",
                                           string.Format("An interface: '{0}'", typeof(TService)));
                }
                else
                {
                    exx = new ArgumentException(string.Format("Internal exception occurred in DataTransmitter {0}\r\n",
                                                            this.GetType().Name),
                                                            "Communication channel is not created. See Event Log for details.");
                }

                // The first ArgumentException passes the interface name as its second argument,
                // which is the parameter name and not part of the message.
                throw new EISExceptionBase(exx, true);
            }

            return serviceObject;
        }

        /// <summary>
        /// Returns a service's endpoint at which a service object could be reached
        /// </summary>
        /// <typeparam name="TService">an interface required</typeparam>
        /// <returns>an implementation of a service endpoint</returns>
        /// <exception cref="EISExceptionBase">an internal exception of the class</exception>
        public TService GetServiceExtension<TService>() where TService : class
        {
            return GetServiceExtension<TService>(true);
        }

        /// <summary>
        /// Tries to check connection to a given URI
        /// </summary>
        /// <param name="uri">a service's URI as a URl </param>
        /// <returns>true on success</returns>
        public bool TryConnect(string uri)
        {
            bool ok = (m_ServiceChannel != null) && (m_ServiceChannel.State == CommunicationState.Opened) && m_Connected;
            if (!ok)
            {
                // A factory still in the Created state is kept, because CreateChannel replaces it
                // in any case.
                if ( m_ServiceChannel != null && m_ServiceChannel.State != CommunicationState.Created )
                {
                    Dispose();
                }

                try
                {
                    CreateChannel(uri);

                    // Disposes the proxy when the block ends; Dispose inside the block has already
                    // set the field to null.
                    using (m_ServiceProxy as IDisposable)
                    {
                        if (m_ServiceChannel.State != CommunicationState.Opened)
                        {
                            m_ServiceChannel.Open();
                        }

                        // Connect swallows its own errors, so the result comes only from
                        // m_Connected.
                        Connect();
                        ok = m_Connected;

                        // Every probe ends with the transmitter torn down, so afterwards
                        // ChannelCreated is false even when the probe succeeded.
                        Dispose();
                    }
                }
                catch { }
            }

            return ok;
        }

        /// <summary>
        /// Queries service contract if a server is available
        /// </summary>
        /// <returns>true if server is available</returns>
        public bool ServiceOnline
        {
            get
            {
                bool ok = false;
                if (ChannelCreated && (m_ServiceChannel.State == CommunicationState.Opened))
                {
                    try
                    {
                        // Makes a live call to the service name operation on every read, so this
                        // property is not cheap and can change Connected.
                        OnConnectCore();
                        ok = Connected;
                    }
                    catch
                    {
                        ok = false;
                    }
                }
                return ok;
            }
        }

        /// <summary>
        /// Query on channel
        /// </summary>
        /// <returns>Returns true when communication channel us created</returns>
        public bool ChannelCreated
        {
            // Both fields are set to null at the start of a rebuild, so this is false while a
            // rebuild is in progress or after one has failed.
            get { return (m_ServiceChannel != null) && (null != m_ServiceProxy); }
        }

        #endregion

        /// <summary>
        /// Creates a contract object of the given type
        /// </summary>
        protected IContract CreateContractObject<IContract>() where IContract : class
        {
            return m_ObjFactory.CreateObject<IContract>();
        }

        /// <summary>
        /// Creates a contract object of the given type
        /// </summary>
        protected IContract CreateContractObject<IContract>(params object[] values) where IContract : class
        {
            return m_ObjFactory.CreateObject<IContract>( values );
        }

        /// <summary>
        /// Loads a file serialized object from disk
        /// </summary>
        /// <typeparam name="TEnt">a file serialized object</typeparam>
        /// <returns>a data loaded from secondary storage</returns>
        protected TEnt LoadFromDisk<TEnt>() where TEnt : FileSerializableBase, new()
        {
            return m_StorageMgr.Deserialize<TEnt>();
        }

        /// <summary>
        /// Serialize and saves entity on local secondary storage
        /// </summary>
        /// <typeparam name="TEnt">EIS entity</typeparam>
        /// <param name="entity">an entity to save</param>
        /// <returns>True on success</returns>
        protected bool SaveToDisk<TEnt>(TEnt entity) where TEnt : FileSerializableBase, ITimeStampData, new()
        {
            bool ok = false;
            if (entity != null)
            {
                ok = m_StorageMgr.Serialize(entity);
            }

            return ok;
        }

        /// <summary>
        /// Checks existing of a file
        /// </summary>
        protected bool Exists<TEnt>(TEnt entity) where TEnt : FileSerializableBase, new()
        {
            if (entity == null)
            {
                return false;
            }

            return m_StorageMgr.FileExists(entity);
        }

        /// <summary>
        /// Saves an entity in file on local secondary storage asynchroniously by using threading approach
        /// </summary>
        protected void AsyncSaveToDisk<TEnt>(TEnt entity) where TEnt : FileSerializableBase, ITimeStampData, new()
        {
            if (entity != null)
            {
                ThreadStart task = () => 
                {
                    m_StorageMgr.Serialize(entity);
                };

                try
                {
                    // EndInvoke waits for the work to finish, so the caller blocks; exceptions
                    // from serialization come back here and are logged. Delegate BeginInvoke is
                    // not supported on .NET Core.
                    task.EndInvoke( task.BeginInvoke(null,null) );
                }
                catch ( Exception exx)
                {
                    Logger.LogException(exx);
                }
            }
        }

        /// <summary>
        /// Applies updated EIS objects as copy against existing once in a given entity
        /// </summary>
        /// <typeparam name="TEnt">an serializable object with archive of DataContractArchive container</typeparam>
        /// <typeparam name="TCon">a DataContractArchive container</typeparam>
        /// <typeparam name="TPkey">an unique key type</typeparam>
        /// <param name="original">an object to apply changes</param>
        /// <param name="updated">retrieved updated objects from service to apply on top</param>
        protected void ApplyUpdatedEntities<TEnt, TCon, TPkey>(TEnt original, List<TCon> updated)
            where TEnt : EntityListFile<TCon, TPkey>, new()
            where TCon : class, IDataContractRow, IRowTimeStamp
            where TPkey : struct, IEquatable<TPkey>
        {
            // Null or empty updates leave the original untouched.
            if (original != null && updated != null && updated.Count > 0)
            {
                var serverTime = original.StateOnServer;

                foreach (TCon resource in updated)
                {
                    // The indexer is keyed by the row, so a row whose key already exists replaces
                    // the old one and a new key is added.
                    original[resource] = resource;
                    // This tracks the newest update time only in a local variable; StateOnServer
                    // itself is not written.
                    serverTime = serverTime < resource.Updated ? resource.Updated : serverTime;
                }
            }
        }

        #region IOperationLogging members
        /// <summary>
        /// Gets or sets flag to enable logging for service usage
        /// </summary>
        public bool EnableLogging
        {
            get { return m_EnableLogging; }
            set { m_EnableLogging = value; }
        }

        private bool m_EnableLogging = false;
        #endregion
    }
}
