/*
 * Wraps one scheduled delegate so the task manager can start it and watch it from other threads.
 * Caller threads and the worker share the Running, Enabled and Disposed flags through volatile
 * fields. NextStart is only stored for the caller to read and change. Run does not check Enabled.
 * Dispose only flips flags and never stops a thread that has already been started.
 */
using System;
using System.Threading;

namespace daltebex.EnterpriseInformationService.TaskManager
{
    /// <summary>
    /// One task of the EISTaskManager: Run() starts it on a background thread, then calls the
    /// callback; an exception goes to the exception callback and, when suppressCallback is set,
    /// the callback is skipped.
    /// </summary>
    public sealed class EISTask : IDisposable
    {
        #region Members

        private readonly uint m_TaskID;
        private readonly ThreadStart m_Task;
        private readonly ThreadStart m_Callback;
        private readonly ThreadExceptionCallback m_ExCallback;
        private readonly bool m_SuppressCallback;
        /// <summary>
        /// Written by the worker thread and read by callers, so volatile keeps each read current.
        /// </summary>
        private volatile bool m_Running;
        private volatile bool m_Enabled = true;
        private volatile bool m_Disposed;

        #endregion

        public EISTask(uint taskID, DateTime nextStart, ThreadStart task, ThreadStart callback,
                       ThreadExceptionCallback exCallback, bool suppressCallback)
        {
            m_TaskID = taskID;
            NextStart = nextStart;
            m_Task = task;
            m_Callback = callback;
            m_ExCallback = exCallback;
            m_SuppressCallback = suppressCallback;
        }

        #region Properties

        public uint TaskID { get { return m_TaskID; } }

        public DateTime NextStart { get; set; }

        public bool Running { get { return m_Running; } }

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        public bool Disposed { get { return m_Disposed; } }

        #endregion

        #region Operations

        public void Run()
        {
            // Returns without starting anything, and Running stays false.
            if (m_Disposed || m_Task == null) return;
            // Set before the thread starts, so a caller checking right after Run already sees
            // true.
            m_Running = true;
            Thread worker = new Thread(Execute);
            // A background thread does not keep the process alive once the foreground threads end.
            worker.IsBackground = true;
            worker.Start();
        }

        private void Execute()
        {
            bool failed = false;
            try
            {
                m_Task();
            }
            catch (Exception ex)
            {
                failed = true;
                if (m_ExCallback != null)
                {
                    m_ExCallback(ex);
                }
            }
            finally
            {
                // Cleared before the completion callback runs, so inside the callback Running
                // already reads false.
                m_Running = false;
            }
            // With success, the callback always runs. With failure and suppressCallback false, it
            // still runs after the exception callback. With failure and suppressCallback true, it
            // is skipped.
            if (m_Callback != null && !(failed && m_SuppressCallback))
            {
                m_Callback();
            }
        }

        public void Dispose()
        {
            // A worker already running finishes its delegate and callbacks; only later Run calls
            // are refused.
            m_Enabled = false;
            m_Disposed = true;
        }

        #endregion
    }
}
