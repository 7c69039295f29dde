/*
 * Builds Modbus RTU requests with ModbusRTUProtocol and sends them through SerialTransport to
 * pHixDeviceStandIn, which plays the transmitter's register map on a serial line. A transport is
 * connected first and its start task awaited. Each request's frame, expected reply size and wait
 * then go to SendRequestAsync. TryUnPack checks the raw reply against the request that produced
 * it. Frames built by hand get their CRC from WithCRC.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using pHixLink.Base.Hash;
using pHixLink.Communication;
using pHixLink.Communication.Modbus;
using pHixLink.Communication.RegisterProtocol;
using pHixLink.Communication.Serial;
using pHixLink.Stubs;
using Xunit;

namespace pHixLink.Tests
{
    /// <summary>
    /// Modbus RTU frames through SerialTransport to the transmitter's stand-in and back.
    /// </summary>
    public class ModbusRTUTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test has its own protocol
        /// object.
        /// </summary>
        private readonly ModbusRTUProtocol m_Protocol = new ModbusRTUProtocol();

        private static async Task<SerialTransport> ConnectAsync(pHixDeviceStandIn device)
        {
            var transport = new SerialTransport(device);
            var details = new Dictionary<string, object>
            {
                { "ComPortName", "COM3" }, { "BaudRate", 19200 }, { "Parity", Parity.Even }, { "DataBits", 8 }, { "StopBits", StopBits.One },
            };
            // The connect request returns a task that must be started and awaited before
            // IsConnectedToNetwork holds and requests can be sent.
            await (await transport.RequestConnectToNetworkAsync(details, CancellationToken.None)).StartTaskAsync(CancellationToken.None);
            return transport;
        }

        private async Task<byte[]> SendAsync(SerialTransport transport, RequestMessage request)
        {
            // Each reply is awaited for at most 500 ms; the silent-device test relies on this
            // wait.
            return await transport.SendRequestAsync(request.Frame, request.ExpectedReplySize, Time_ms._500ms, m_Protocol.MinimumCharacterInMessage, CancellationToken.None);
        }

        private static byte[] WithCRC(params byte[] frame)
        {
            // The Modbus CRC is appended low byte first, as in the known frame ending C4 0B.
            var crc = CRC16.Modbus(frame, frame.Length);
            return [.. frame, (byte)crc, (byte)(crc >> 8)];
        }

        [Fact]
        public async Task Registers_are_read_and_written_through_the_serial_port()
        {
            var device = new pHixDeviceStandIn(new Dictionary<int, UInt16> { { 0x10, 0x1234 }, { 0x11, 0x5678 } });
            var transport = await ConnectAsync(device);
            Assert.True(transport.IsConnectedToNetwork());
            Assert.Equal(("COM3", 19200, Parity.Even), (device.PortName, device.BaudRate, device.Parity));

            // Reading two registers from 0x10 with function 3 returns four data bytes, each
            // register high byte first.
            var read = m_Protocol.CreateReadMessage(1, 0x10, 2, (int)Func_RD.No3);
            Assert.Equal(TryUnPackResult.Okay, m_Protocol.TryUnPack(new ReplyMessage(await SendAsync(transport, read)), read, out var data));
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, data);

            var write = m_Protocol.CreateWriteMessage(1, 0x11, new byte[] { 0xAB, 0xCD }, (int)Func_WR.No16);
            Assert.Equal(TryUnPackResult.Okay, m_Protocol.TryUnPack(new ReplyMessage(await SendAsync(transport, write)), write, out _));
            Assert.Equal(0xABCD, device.Registers[0x11]);

            // Register 0x12 is absent, so this read gets an exception reply: function 0x83 (0x03
            // with the top bit set) and exception code 2.
            var outside = m_Protocol.CreateReadMessage(1, 0x11, 2, (int)Func_RD.No3);
            Assert.Equal(WithCRC(0x01, 0x83, 0x02), await SendAsync(transport, outside));
        }

        [Fact]
        public void A_read_request_is_the_known_Modbus_frame()
        {
            var read = m_Protocol.CreateReadMessage(1, 0x0000, 2, (int)Func_RD.No3);
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x02, 0xC4, 0x0B }, read.Frame);
            // The reply is address, function and byte count (3 bytes), then 4 data bytes and a
            // 2-byte CRC, giving 9.
            Assert.Equal(9, read.ExpectedReplySize);
            // Reads are built only for function 3 here; function 4 throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => m_Protocol.CreateReadMessage(1, 0, 2, (int)Func_RD.No4));
        }

        [Fact]
        public void A_reply_that_does_not_fit_is_an_error_and_an_exception_reply_gives_what_its_code_names()
        {
            var read = m_Protocol.CreateReadMessage(1, 0x10, 2, (int)Func_RD.No3);
            var good = WithCRC(0x01, 0x03, 0x04, 0x12, 0x34, 0x56, 0x78);
            var badCRC = (byte[])good.Clone();
            badCRC[3] ^= 0x01;
            // Each faulty reply differs from the good one in one respect: a flipped data bit that
            // breaks the CRC, the slave address, the function, the byte count, a missing CRC, no
            // bytes at all, or an exception code that is not special. Special codes under function
            // 0x83 map to the wait results. The same code under 0x90 does not match the read and
            // is an error.
            var cases = new Dictionary<byte[], TryUnPackResult>
            {
                { good, TryUnPackResult.Okay },
                { badCRC, TryUnPackResult.Error },
                { WithCRC(0x02, 0x03, 0x04, 0x12, 0x34, 0x56, 0x78), TryUnPackResult.Error },
                { WithCRC(0x01, 0x04, 0x04, 0x12, 0x34, 0x56, 0x78), TryUnPackResult.Error },
                { WithCRC(0x01, 0x03, 0x02, 0x12, 0x34), TryUnPackResult.Error },
                { new byte[] { 0x01, 0x03, 0x04 }, TryUnPackResult.Error },
                { new byte[0], TryUnPackResult.Error },
                { WithCRC(0x01, 0x83, 0x02), TryUnPackResult.Error },
                { WithCRC(0x01, 0x83, (byte)SpecialExceptionType.WaitForReset), TryUnPackResult.Wait_20SecondForReset },
                { WithCRC(0x01, 0x83, (byte)SpecialExceptionType.WaitForFinishMax5s), TryUnPackResult.Wait_5SecondOrOkayException },
                { WithCRC(0x01, 0x83, (byte)SpecialExceptionType.WaitForFinishMax60s), TryUnPackResult.Wait_60SecondOrOkayException },
                { WithCRC(0x01, 0x83, (byte)SpecialExceptionType.WaitForFinishMax5Min), TryUnPackResult.Wait_5MinuteOrOkayException },
                { WithCRC(0x01, 0x90, (byte)SpecialExceptionType.WaitForFinishMax5s), TryUnPackResult.Error },
            };
            foreach (var reply in cases)
            {
                Assert.Equal(reply.Value, m_Protocol.TryUnPack(new ReplyMessage(reply.Key), read, out var data));
                // On every result except Okay the data is an empty array, never null.
                Assert.Equal(reply.Value == TryUnPackResult.Okay ? 4 : 0, data.Length);
            }
        }

        [Fact]
        public async Task A_silent_device_gives_an_empty_reply_within_the_wait()
        {
            var transport = await ConnectAsync(new pHixDeviceStandIn(new Dictionary<int, UInt16> { { 0x10, 1 } }, slaveID: 2));
            var watch = Stopwatch.StartNew();
            Assert.Empty(await SendAsync(transport, m_Protocol.CreateReadMessage(1, 0x10, 1, (int)Func_RD.No3)));
            // The empty reply comes after the 500 ms wait, with some slack allowed either way.
            Assert.InRange(watch.ElapsedMilliseconds, 400, 2000);
        }
    }
}
