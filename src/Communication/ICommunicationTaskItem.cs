/*
 * A unit of communication work started under a cancellation token; IsFinish reports whether it has
 * completed.
 */
using System.Threading;
using System.Threading.Tasks;
using pHixLink.Device.Value;


namespace pHixLink.Communication
{
    public interface ICommunicationTaskItem
    {
        Task StartProcessingAsync(CancellationToken cancelToken);

        bool IsFinish { get; }
    }
}
