using System;
using System.Collections.Generic;
using System.Threading;
using System.Security.Cryptography;

namespace daltebex.EnterpriseInformationService.TaskManager
{
    /// <summary>
    /// Keeps scheduled tasks keyed by a random uint id and fires them from one timer; every access
    /// to the table takes a lock on it.
    /// </summary>
    public sealed class EISTaskManager : IDisposable
    {
        #region Members

        /// <summary>
        /// Guarded by lock(m_Tasks) in every method except Dispose.
        /// </summary>
        private readonly Dictionary<uint, TaskOnSchedule> m_Tasks = new Dictionary<uint, TaskOnSchedule>();
        private Timer m_Timer;

        #endregion

        #region Operations
            
        /// <summary>
        /// Adds a task to run once as soon it's started.
        /// </summary>
        /// <param name="theTask">The task to run.</param>
        /// <returns>A unique task identifier of type uint.</returns>
        public uint AddTask(ThreadStart theTask)
        {
            //
            // Add a task without a schedule.
            //
            return this.AddTask(EISSyncSchedule.Synchronize_Never, theTask);
        }

        /// <summary>
        /// Adds a task to a EIS task management. 
        /// </summary>
        /// <param name="schedule">The schedule task time to run. </param>
        /// <param name="theTask">The <see cref='ThreadStart'/> delegate that represents the task.
        /// As soon as Start method is declared on EISTask class it runs the task immidiately.
        /// </param>
        /// <returns>A unique task identifier of type uint.</returns>
        public uint AddTask(EISSyncSchedule schedule, ThreadStart theTask)
        {
            // No callbacks, and suppressCallback is true.
            return this.AddTask(schedule, theTask, null, null, true);
        }

        /// <summary>
        /// Adds a task to a EIS task management. 
        /// </summary>
        /// <param name="schedule">The schedule task time to run. </param>
        /// <param name="theTask">The <see cref='ThreadStart'/> delegate that represents the defined task.
        /// As soon as Start method is declared on EISTask class it's executed and run in background.
        /// </param>
        /// <param name="callback">an optional <see cref='ThreadStart'/> delegate that represents the callback function 
        /// performed whenever the scheduled task was done.</param>
        /// <param name="exCallback">an optional <see cref='ThreadExceptionCallback'/> delegate that represents the exception callback function performed whenever an exception caught when running the scheduled task.</param>
        /// <param name="suppressCallback">a value indicates whether it's allowed to run callback function when exception caught.</param>
        /// <returns>A unique task identifier of type uint.</returns>
        public uint AddTask(EISSyncSchedule schedule, ThreadStart theTask, 
                            ThreadStart callback, ThreadExceptionCallback exCallback, bool suppressCallback)
        {
            // First run time is computed from the schedule at add time, so a task does not fire
            // until that checkpoint is reached.
            DateTime nextStart = Tools.CheckPoint(DateTime.Now, schedule);
            SHA256 hashTaskId = new SHA256Managed();
            // The id is the first four bytes of a SHA-256 of a fresh Guid. Collisions are unlikely
            // but not checked, and a duplicate makes Dictionary.Add below throw. Zero is possible,
            // yet every other method ignores id 0.
            uint unique = BitConverter.ToUInt32(hashTaskId.ComputeHash(Guid.NewGuid().ToByteArray()), 0);

            lock (m_Tasks)
            {
                EISTask aTask = new EISTask(unique, nextStart, theTask, callback, exCallback, suppressCallback);
                m_Tasks.Add(unique, new TaskOnSchedule(schedule, aTask));
            }

            return unique;
        }

        /// <summary>
        /// A running task cannot be removed in place, so it is only flagged; RunOnTimer removes it
        /// once it has stopped.
        /// </summary>
        public void DestroyTask(uint taskID)
        {
            if (taskID > 0)
            {
                lock (m_Tasks)
                {
                    if (m_Tasks.ContainsKey(taskID))
                    {
                        if (m_Tasks[taskID].TheTask.Running)
                            m_Tasks[taskID].MarkAsDeleted = true;
                        else
                            m_Tasks.Remove(taskID);
                    }
                }   
            }
        }
        

        /// <summary>
        /// Ignored while the task is running, so the timer's own rescheduling is not overwritten
        /// mid-run.
        /// </summary>
        public void SetNextStart(uint taskID, DateTime dueDate)
        {
            if (taskID > 0)
            {
                lock (m_Tasks)
                {
                    if ((m_Tasks.ContainsKey(taskID)) && (!m_Tasks[taskID].TheTask.Running))
                    {
                        m_Tasks[taskID].TheTask.NextStart = dueDate;
                    }
                }   
            }
        }

        //
        // This is ad-hoc run
        // 
        public void RunOnce(uint taskID)
        {
            // Ad-hoc run: unlike Run, this does not check Running and does not reschedule.
            // NextStart becomes MinValue, so the next timer tick sees it as due again.
            TaskOnSchedule tmp;

            lock (m_Tasks)
            {
                if (taskID > 0 && m_Tasks.ContainsKey(taskID))
                {
                    tmp = m_Tasks[taskID];

                    if (!tmp.TheTask.Disposed && tmp.TheTask.Enabled)
                    {
                        tmp.TheTask.NextStart = DateTime.MinValue;
                        // 
                        // This will now run the task immediately
                        //
                        tmp.TheTask.Run();
                    }
                }
            }
        }

        //
        // Schedules and runs the tasks according to Schedule provided.
        // 
        public void Run(uint taskID)
        {
            // Runs the task now and moves NextStart to the next schedule checkpoint. One-shot
            // tasks get MaxValue instead, so the timer does not run them again.
            TaskOnSchedule tmp;

            lock (m_Tasks)
            {
                if (taskID > 0 && m_Tasks.ContainsKey(taskID))
                {
                    tmp = m_Tasks[taskID];

                    if (!tmp.TheTask.Disposed &&
                        tmp.TheTask.Enabled &&
                        !tmp.TheTask.Running)
                    {
                        if (tmp.TheSchedule != EISSyncSchedule.Synchronize_Never)
                        {
                            tmp.TheTask.NextStart = Tools.CheckPoint(DateTime.Now, tmp.TheSchedule);
                        }
                        else
                        {
                            tmp.TheTask.NextStart = DateTime.MaxValue;
                        }

                        //
                        // This will now run the task immediately
                        //
                        tmp.TheTask.Run();
                    }
                }
            }   
        }

        #endregion

        #region Timer Run

        /// <summary>
        /// A dueTime of 0 means the first tick happens right away.
        /// </summary>
        public void Start(int period)
        {
            this.Start(0, period);
        }

        public void Start(int dueTime, int period)
        {
            // The single TimerState instance is shared by all ticks, which lets a tick see that
            // the previous one is still working.
            m_Timer = new Timer(RunOnTimer, new TimerState(), dueTime, period);
        }

        /// <summary>
        /// Stops the Timer that runs the Tasks(predefined scheduled).
        /// </summary>
        public void Stop()
        {
            if (m_Timer != null)
            {
                m_Timer.Dispose();
                m_Timer = null;
            }
        }

        /// <summary>
        /// Reentrancy flag for timer ticks; volatile so thread-pool threads see each other's
        /// writes.
        /// </summary>
        private sealed class TimerState
        {
            internal volatile bool Working;
        }
                
        //
        // This is a Timer-based schedule run 
        // 
        private void RunOnTimer(object state)
        {
            TimerState tmpState = state as TimerState;
            if (tmpState != null)
            {
                // Drops a tick while the previous one is still in progress, instead of queuing
                // behind the lock.
                if (!tmpState.Working)
                {
                    tmpState.Working = true;
                    
                    lock (m_Tasks)
                    {
                        List<TaskOnSchedule> deleted = new List<TaskOnSchedule>();

                        foreach (TaskOnSchedule tmp in m_Tasks.Values)
                        {
                            // A Synchronize_Never task gets NextStart = MaxValue after it runs, so it
                            // runs once and is never due again.
                            if (DateTime.Now >= tmp.TheTask.NextStart && !tmp.TheTask.Running && !tmp.MarkAsDeleted)
                            {
                                if (tmp.TheSchedule != EISSyncSchedule.Synchronize_Never)
                                {
                                    tmp.TheTask.NextStart = Tools.CheckPoint(DateTime.Now, tmp.TheSchedule);
                                }
                                else
                                {
                                    tmp.TheTask.NextStart = DateTime.MaxValue;
                                }

                                // 
                                // This will now run the task immediately
                                //
                                tmp.TheTask.Run();
                            }

                            // Flagged tasks are collected here and removed after the loop, because
                            // the dictionary cannot be changed while it is being enumerated.
                            if (tmp.MarkAsDeleted && !tmp.TheTask.Running)
                            {
                                deleted.Add(tmp);
                            }
                        }// End for each

                        foreach (TaskOnSchedule tmp in deleted)
                        {
                            m_Tasks.Remove(tmp.TheTask.TaskID);
                        }

                        // Reset inside the lock; an exception thrown by Run or CheckPoint would
                        // skip this and leave Working true.
                        tmpState.Working = false;
                    }
                }
            }
        }

        #endregion

        #region IDisposable Member

        public void Dispose()
        {
            this.Stop();
            // Tasks are disposed but stay in the table.
            foreach (TaskOnSchedule tmp in m_Tasks.Values)
            {
                tmp.TheTask.Dispose();
            }
        }

        #endregion

        #region Date Time Task

        /// <summary>
        /// A private class to hold task and schedule
        /// </summary>
        private sealed class TaskOnSchedule
        {
            /// <summary>
            /// Set by DestroyTask when the task was running at the time of the call.
            /// </summary>
            internal bool MarkAsDeleted;
            internal readonly EISTask TheTask;
            internal readonly EISSyncSchedule TheSchedule;

            internal TaskOnSchedule(EISSyncSchedule schedule, EISTask theTask)
            {
                this.TheSchedule = schedule;
                this.TheTask = theTask;
            }
        }

        #endregion
    }
}
