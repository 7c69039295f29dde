/*
 * Carries request and reply frames over an ISerialPort. Each receive event from the port releases
 * a semaphore once. ReadInputAsync waits on that semaphore: first for the first byte, then with a
 * much shorter wait for the rest of the reply. FlushRxTxBuffersAsync empties both the port buffer
 * and the semaphore, so each exchange starts clean. The port opens only when the controller
 * returned by RequestConnectToNetworkAsync is started.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using pHixLink.Communication.Network;
using pHixLink.Driver.Serial;

namespace pHixLink.Communication.Serial
{
    /// <summary>
    /// Sends request frames over a serial port and collects the reply: it waits for the first byte,
    /// then takes bytes until the expected size or until the line stays quiet for a frame gap.
    /// </summary>
    public class SerialTransport : ITransport
    {
        /// <summary>
        /// Once any byte has arrived, this much silence ends the reply.
        /// </summary>
        private const int FrameGap_ms = 50;

        private readonly ISerialPort m_Port;
        /// <summary>
        /// Counts receive events that have not been waited on yet; it starts at zero, so a wait
        /// only succeeds after data has arrived.
        /// </summary>
        private readonly SemaphoreSlim m_DataReceived = new SemaphoreSlim(0);

        public SerialTransport(ISerialPort port)
        {
            m_Port = port;
            m_Port.RxTxDataEvent += (sender, e) => m_DataReceived.Release();
        }

        /// <summary>
        /// Subscribing or unsubscribing throws NotSupportedException; the connection state is read
        /// through IsConnectedToNetwork instead.
        /// </summary>
        public event EventHandler ConnectedStateChanged
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        public ConnectMethodType ConnectMethodType()
        {
            throw new NotSupportedException();
        }

        public bool IsConnectedToNetwork()
        {
            return m_Port.IsOpen;
        }

        public bool IsEchoPresent()
        {
            return false;
        }

        /// <summary>
        /// The controller opens the port with the details, keyed by the ConnectionSettings names:
        /// ComPortName (string), BaudRate (int), Parity, DataBits (int) and StopBits.
        /// </summary>
        public Task<IAsyncTaskController> RequestConnectToNetworkAsync(Dictionary<string, object> networkDetails, CancellationToken cancelToken)
        {
            // Nothing is opened here. The returned controller runs Open on the thread pool when
            // StartTaskAsync is called, and its token can only stop Open before it starts.
            return Task.FromResult<IAsyncTaskController>(new AsyncTaskController(token => Task.Run(() => Open(networkDetails), token)));
        }

        public Task DisconnectFromNetworkAsync(CancellationToken cancelToken)
        {
            m_Port.Close();
            return Task.CompletedTask;
        }

        public async Task<byte[]> SendRequestAsync(byte[] data, int expectedReplyByteSize, Time_ms rxWaitFirstCharTime, CharLength rxMinChars, CancellationToken cancelToken)
        {
            // Bytes left over from an earlier exchange are discarded first, so they are not read
            // as the start of this reply.
            await FlushRxTxBuffersAsync(cancelToken);
            if (!m_Port.WriteRaw(data))
            {
                throw new IOException("Writing to " + m_Port.PortName + " failed");
            }
            // No second flush is requested, because it could throw away a reply that is already
            // arriving.
            return await ReadInputAsync(expectedReplyByteSize, rxWaitFirstCharTime, false, rxMinChars, cancelToken);
        }

        /// <summary>
        /// Fewer bytes than rxMinChars, a silent device among them, give an empty reply.
        /// </summary>
        public async Task<byte[]> ReadInputAsync(int expectedReadByteSize, Time_ms rxWaitFirstCharTime, bool flushRxTxBuffers, CharLength rxMinChars, CancellationToken cancelToken)
        {
            if (flushRxTxBuffers)
            {
                await FlushRxTxBuffersAsync(cancelToken);
            }
            var reply = new List<byte>();
            // Time_ms.None means waiting one second for the first byte.
            int wait_ms = rxWaitFirstCharTime == Time_ms.None ? (int)Time_ms._1s : (int)rxWaitFirstCharTime;
            while (reply.Count < expectedReadByteSize)
            {
                // The semaphore is only waited on when the port buffer is empty; a timeout ends
                // the read with whatever has been collected.
                if (m_Port.BytesToRead == 0 && !await m_DataReceived.WaitAsync(wait_ms, cancelToken))
                {
                    break;
                }
                var buffer = new byte[m_Port.BytesToRead];
                // Read may return fewer bytes than the buffer holds, so only the bytes it returned
                // are kept.
                reply.AddRange(buffer.Take(m_Port.Read(buffer, 0, buffer.Length)));
                if (reply.Count > 0)
                {
                    // For example, a 25-byte reply that arrives in pieces gets up to the
                    // first-char time for the first piece, then 50 ms between later pieces.
                    wait_ms = FrameGap_ms;
                }
            }
            // CharLength.None is -1, so in that case any count, even zero, is returned as read;
            // with _5char, a 3-byte reply followed by silence gives an empty array.
            return reply.Count < (int)rxMinChars ? new byte[0] : reply.ToArray();
        }

        public Task FlushRxTxBuffersAsync(CancellationToken cancelToken)
        {
            while (m_Port.BytesToRead > 0)
            {
                var buffer = new byte[m_Port.BytesToRead];
                m_Port.Read(buffer, 0, buffer.Length);
            }
            // Leftover semaphore counts are drained, so a stale release cannot end the next wait
            // before new data arrives.
            while (m_DataReceived.Wait(0))
            {
            }
            return Task.CompletedTask;
        }

        private void Open(Dictionary<string, object> details)
        {
            // A port that is already open is closed first, so the new settings take effect.
            if (m_Port.IsOpen)
            {
                m_Port.Close();
            }
            // Each detail is cast to its expected type, so a missing key or a wrong type throws
            // before the port is opened.
            m_Port.PortName = (string)details[ConnectionSettings.ComPortName.ToString()];
            m_Port.BaudRate = (int)details[ConnectionSettings.BaudRate.ToString()];
            m_Port.Parity = (Parity)details[ConnectionSettings.Parity.ToString()];
            m_Port.DataBits = (int)details[ConnectionSettings.DataBits.ToString()];
            m_Port.StopBits = (StopBits)details[ConnectionSettings.StopBits.ToString()];
            // Open reports failure by returning false; the failure becomes an IOException that
            // faults the controller's task.
            if (!m_Port.Open())
            {
                throw new IOException(m_Port.PortName + " could not be opened");
            }
        }
    }
}
