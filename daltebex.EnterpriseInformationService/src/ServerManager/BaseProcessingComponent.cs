using System;
using System.Threading;
using daltebex.CommonX;
using daltebex.CommonX.ExceptionHandler;
using daltebex.EnterpriseInformationService.Exceptions;

namespace daltebex.EnterpriseInformationService.ServerManager
{
    /// <summary>
    /// Represents a base class that provides a core functinality for each service component.
    /// </summary>
    public abstract class BaseProcessingComponent : IDisposable, IOperationLogging
    {
        #region Members

        protected bool m_Disposed = false;
        private volatile EISServiceStatus m_Status;
        private Thread m_ServiceThread = null;
        private bool m_EnableLogging = false;

        #endregion

        #region Properties

        /// <summary>
        /// Gets current service status
        /// </summary>
        public EISServiceStatus Status { get { return this.m_Status; } }

        #endregion

        #region Protected Members

        /// <summary>
        /// Throws NullReferenceException until Start has created the thread.
        /// </summary>
        protected ThreadState ServiceThreadState
        {
            get { return this.m_ServiceThread.ThreadState; }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Start is ignored unless the status is unknown or stopped. After Stop, Dispose has
        /// already set Stopped, so Start can create a new thread.
        /// </summary>
        public void Start()
        {
            // Start only when the service is not running
            if (this.m_Status == EISServiceStatus.SERVICE_Unstarted ||
               m_Status == EISServiceStatus.SERVICE_Stopped)
            {
                m_ServiceThread = new Thread(OnProcessing);
                // Run as a background thread
                m_ServiceThread.IsBackground = true;
                // Change service status
                this.m_Status = EISServiceStatus.SERVICE_Created;
                // Run this service
                this.m_ServiceThread.Start();
                               
            }
        }

        /// <summary>
        /// Thread.Abort works on .NET Framework only. Calling Stop before Start throws, because the
        /// thread field is still null.
        /// </summary>
        public virtual void Stop()
        {
            m_ServiceThread.Abort();
            // This service is going to quite. Take care of all resuorces in use.
            this.Dispose();
        }


        /// <summary>
        /// Declare processing method for each service member. 
        /// </summary>
        protected abstract void OnProcessRequest();
        
        #endregion

        /// <summary>
        /// Calls OnProcessRequest in a tight loop until the status becomes Stopped; there is no
        /// delay between calls.
        /// </summary>
        private void OnProcessing()
        {
            while (this.m_Status != EISServiceStatus.SERVICE_Stopped)
            {
                // Is the service going down?
                if((m_ServiceThread.ThreadState & (ThreadState.Stopped | ThreadState.Unstarted)) == 0)
                {
                    // No, it's not.
                    this.m_Status = EISServiceStatus.SERVICE_Started;
                }
                
                // If is going down
                if (((int)m_ServiceThread.ThreadState & (int)(ThreadState.Stopped | ThreadState.AbortRequested | ThreadState.Aborted)) > 0)
                    this.m_Status = EISServiceStatus.SERVICE_Stopped;
                else
                {
                    // Any exception from OnProcessRequest is logged and stops the loop. The
                    // ThreadAbortException from Stop is caught here too and is re-raised when the
                    // catch block ends.
                    try
                    {
                        // Process a service member activities
                        if (this.m_Status != EISServiceStatus.SERVICE_Stopped)
                            this.OnProcessRequest();

                    }
                    catch (Exception ex)
                    {
                        // If we catch an unhandled exception we must terminate the service and
                        // record the exception into log file.
                        Tools.LogMessage(this, new EISExceptionBase("BaseProcessingServer: OnProcessing() operation failed.", ex, true), LogTarget.All,
                            System.Diagnostics.TraceEventType.Error, true);

                        this.m_Status = EISServiceStatus.SERVICE_Stopped;
                    }
                }
            }
        }

        #region IDisposable

        protected virtual void Dispose(bool disposing)
        {
            // Setting the status makes the processing loop exit at its next check.
            this.m_Status = EISServiceStatus.SERVICE_Stopped;
        }
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing,
        /// or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (!m_Disposed)
            {
                m_Disposed = true;
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Allows object to free resources before garbage colector kicks off.
        /// </summary>
        ~BaseProcessingComponent()
        {
            // Runs only when Dispose was never called, since Dispose suppresses finalization.
            if (!m_Disposed)
            {
                m_Disposed = true;
                Dispose(false);
            }
        } 
        #endregion

        #region IOperationLogging Members

        public bool EnableLogging { get { return m_EnableLogging; } set { m_EnableLogging = value; } }

        #endregion
    }
}
