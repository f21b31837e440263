/*
 * Event payload for a running task, whose progress, status, message and result are public fields
 * any handler can change.
 */
using System;

namespace Zalvetro.Business.Thread
{
    public class TaskEventArgs : EventArgs
    {
        public Object Result;
        public int Progress;
        public TaskStatus Status;
        public string Message;

        /// <summary>
        /// Every constructor that takes a progress value without a status sets Status to Running.
        /// </summary>
        public TaskEventArgs(int progress)
        {
            this.Progress = progress;
            this.Status = TaskStatus.Running;
        }

        /// <summary>
        /// Constructors that take a status leave Progress at 0, and Message or Result null, unless
        /// those values are passed too.
        /// </summary>
        public TaskEventArgs(TaskStatus status)
        {
            this.Status = status;
        }

        public TaskEventArgs(int progress, Object result)
        {
            this.Progress = progress;
            this.Status = TaskStatus.Running;
            this.Result = result;
        }

        public TaskEventArgs(TaskStatus status, Object result)
        {
            this.Status = status;
            this.Result = result;
        }

        public TaskEventArgs(TaskStatus status, string message, Object result)
        {
            this.Status = status;
            this.Message = message;
            this.Result = result;
        }

        public TaskEventArgs(int progress,string message, Object result)
        {
            this.Progress = progress;
            this.Status = TaskStatus.Running;
            this.Message = message;
            this.Result = result;
        }

        /// <summary>
        /// The only constructor that sets all four values.
        /// </summary>
        public TaskEventArgs(TaskStatus status, int progress, string message, Object result)
        {
            this.Status = status;
            this.Progress = progress;
            this.Message = message;
            this.Result = result;
        }
    
    }
}
