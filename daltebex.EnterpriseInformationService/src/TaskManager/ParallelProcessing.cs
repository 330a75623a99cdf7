/*
 * Runs one delegate over each item of a list through asynchronous delegate calls and lets the
 * caller wait until all of them finish. ExecuteForEach holds the lock on the process queue while
 * it starts a BeginInvoke per item and records each IAsyncResult in the queue. One shared
 * completion callback ends each call and hands the item, result and any exception to the caller's
 * callback. It then removes the call from the queue and sets the event once the queue is empty.
 * WaitForAll blocks on that event, and Dispose closes it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
namespace daltebex.EnterpriseInformationService.TaskManager
{
    /// <summary>
    /// Класс позволяющий выполнять асинхронные вызовы на списке обрабатываемых элементов.
    /// </summary>
    public sealed class ParallelProcessing<TProcessing> : IDisposable
    {
        public delegate void Action();
        public delegate TResult DataIteration<TResult>(TProcessing tValue);
        public delegate void EndAction<TResult>(TProcessing tValue, TResult tResult, Exception tFault);

        // Список обрабатываемых элементов
        private readonly List<TProcessing> m_ToProcess;
        /// <summary>
        /// Auto-reset, so one WaitForAll consumes the signal and a second wait blocks until the
        /// event is set again.
        /// </summary>
        private AutoResetEvent m_Event = new AutoResetEvent(false);

        // Список асинхронных процессов
        private readonly ProcessesQueue m_Processes = new ParallelProcessing<TProcessing>.ProcessesQueue();

        public ParallelProcessing(List<TProcessing> collectionToProcess)
        {
            // The list is kept by reference, not copied. ExecuteForEach enumerates it, so changing
            // it during that loop makes the enumeration throw.
            m_ToProcess = collectionToProcess;
        }

        /// <summary>
        /// Запускает указанный делегат в цикле для всех элементов обрабатываемого списка асинхронно.
        /// </summary>
        /// <param name="asyncAction">Делегат выполняющий синхронную обработку элемента списка.</param>
        /// <param name="callBack">Делегат обратного асинхронного вызова (в исходном потоке).</param>
        public void ExecuteForEach<TResult>(DataIteration<TResult> asyncAction, EndAction<TResult> callBack)
        {
            MultiProcessData ar;
            IAsyncResult process;
            // Built on the first item and reused for all items, because it reads the item from the
            // call's state object rather than from the loop variable.
            AsyncCallback completed = null;
            lock (m_Processes)
            {
            foreach (TProcessing value in m_ToProcess)
            {
                // Passed as the state to BeginInvoke, so the shared callback can reach the item,
                // the queue and the event.
                ar = new MultiProcessData
                {
                    Queue = m_Processes,
                    Item = value,
                    Event = m_Event
                };

                var asyncActionToCall = asyncAction;
                var valueToProcess = value;
                if (completed == null)
                    completed = result =>
                    {
                        Exception exception = null;
                        // If the call threw, the result stays default(TResult), for example 0 for
                        // int, and the exception is passed instead.
                        var results = default(TResult);
                        var currentValue = ((MultiProcessData)result.AsyncState).Item;

                        try
                        {
                            // EndInvoke rethrows an exception raised inside the delegate; it is
                            // caught here and handed to callBack.
                            results = asyncAction.EndInvoke(result);
                        }
                        catch (Exception ex)
                        {
                            exception = ex;
                        }
                        finally
                        {
                            // Runs on the thread that completes the call, before that call leaves
                            // the queue.
                            callBack(currentValue, results, exception);

                            // Processing Queue manipulation
                            var data = (MultiProcessData)result.AsyncState;
                            // The queue lock holds completions back until every item is enqueued.
                            lock (data.Queue)
                            {
                            data.Queue.Dequeue(result);
                            // Set only when the last call leaves the queue and Dispose has not
                            // closed the event.
                            if (data.Queue.InProcess == 0 && !data.Event.SafeWaitHandle.IsClosed)
                                data.Event.Set();
                            }
                        }
                    };

                process = asyncActionToCall.BeginInvoke(valueToProcess, completed, ar);
                m_Processes.Enqueue(process);
            }
                // With items present the count is still full here, since no completion can dequeue
                // yet, so this set fires only for an empty list.
                if (m_Processes.InProcess == 0)
                    m_Event.Set();
            }
        }

        /// <summary>
        /// With an empty list the event is set when processing starts, so this returns at once.
        /// </summary>
        public bool WaitForAll()
        {
            return m_Event.WaitOne();
        }

        public void Dispose()
        {
            // After closing, WaitForAll throws ObjectDisposedException, and completions skip
            // setting the event.
            m_Event.Close();
        }

        /// <summary>
        /// Travels as AsyncState from BeginInvoke to the completion callback.
        /// </summary>
        private class MultiProcessData
        {
            public ProcessesQueue Queue;
            public TProcessing Item;
            public AutoResetEvent Event;
        }

        //  Очередь ожидающих процессов
        private class ProcessesQueue
        {
            private static object m_workLocker = new object();

            // Лист обрабатываемых элементов
            private List<IAsyncResult> m_Processes = new List<IAsyncResult>();

            public event EventHandler QueueIsEmpty;

            /// <summary>
            /// A result that is already in the list is not added again.
            /// </summary>
            public void Enqueue(IAsyncResult process)
            {
                lock (m_Processes)
                {
                    if (m_Processes.Contains(process) is false)
                        m_Processes.Add(process);
                }
            }

            /// <summary>
            /// Removing an absent result is ignored. QueueIsEmpty is raised inside the lock
            /// whenever the list is empty after the call and a handler is attached.
            /// </summary>
            public void Dequeue(IAsyncResult process)
            {
                lock (m_Processes)
                {
                    if (m_Processes.Contains(process))
                        m_Processes.Remove(process);
                    if (m_Processes.Count == 0 && QueueIsEmpty != null)
                        QueueIsEmpty(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Number of started calls not yet dequeued, read under the list's lock.
            /// </summary>
            public int InProcess
            {
                get
                {
                    var result = -1;
                    lock (m_Processes)
                        result = m_Processes.Count;
                    return result;
                }
            }
        }
    }
}
