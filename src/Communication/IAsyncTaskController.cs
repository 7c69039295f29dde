/*
 * Cancellable background task contract: StartTaskAsync runs the work under a token while
 * ProgressInfoAvailable reports progress to listeners.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using pHixLink.Common.Tasks;

namespace pHixLink.Communication
{
    public interface IAsyncTaskController : ITaskCancel
    {
        Task StartTaskAsync(CancellationToken cancelToken);

        event EventHandler<TaskProgressEventArgs> ProgressInfoAvailable;
    }
}
