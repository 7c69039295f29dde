/*
 * Wraps one async delegate as an IAsyncTaskController; nothing runs until StartTaskAsync is
 * called.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using pHixLink.Common.Tasks;

namespace pHixLink.Communication
{
    /// <summary>
    /// Runs the async step it is given when the task is started.
    /// </summary>
    public class AsyncTaskController : IAsyncTaskController
    {
        private readonly Func<CancellationToken, Task> m_Step;

        public AsyncTaskController(Func<CancellationToken, Task> step)
        {
            m_Step = step;
        }

        /// <summary>
        /// Each call runs the delegate again with the given token and returns its task.
        /// </summary>
        public Task StartTaskAsync(CancellationToken cancelToken)
        {
            return m_Step(cancelToken);
        }

        /// <summary>
        /// Subscribing or unsubscribing throws NotSupportedException.
        /// </summary>
        public event EventHandler<TaskProgressEventArgs> ProgressInfoAvailable
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }
    }
}
