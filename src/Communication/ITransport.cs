/*
 * Low-level link to the network. It connects using a settings dictionary, sends a request and
 * awaits the reply bytes, or reads input on its own. Send and read both take the expected reply
 * size, a wait time for the first character and a minimum character count, so callers must know
 * the frame length in advance.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace pHixLink.Communication
{
    public interface ITransport : ITransportControl, ITransportStatus
    {
        ConnectMethodType ConnectMethodType();
        Task<byte[]> SendRequestAsync(byte[] data, int expectedReplyByteSize, Time_ms rxWaitFirstCharTime, CharLength rxMinChars, CancellationToken cancelToken);
        Task<IAsyncTaskController> RequestConnectToNetworkAsync(Dictionary<string, object> networkDetails, CancellationToken cancelToken);
        event EventHandler ConnectedStateChanged;
        Task<byte[]> ReadInputAsync(int expectedReadByteSize, Time_ms rxWaitFirstCharTime, bool flushRxTxBuffers, CharLength rxMinChars, CancellationToken cancelToken);
        Task FlushRxTxBuffersAsync(CancellationToken cancelToken);
    }
}
