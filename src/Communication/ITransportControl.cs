/*
 * Adds disconnecting under a cancellation token on top of the transport status queries.
 */
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable once CheckNamespace
namespace pHixLink.Communication
{
    public interface ITransportControl : ITransportStatus
    {
        Task DisconnectFromNetworkAsync(CancellationToken cancelToken);
    }
}
