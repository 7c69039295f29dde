/*
 * Builds Modbus RTU request frames and checks each reply against the request that caused it.
 * CreateReadMessage and CreateWriteMessage lay out slave, function, address and count (and, for
 * writes, the data), append the CRC through WithCRC, and store the reply size to wait for in the
 * RequestMessage. TryUnPack later takes that same RequestMessage together with the received
 * ReplyMessage, validates the reply and extracts the register bytes. ExceptionResult maps device
 * exception replies to wait results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pHixLink.Base.Hash;
using pHixLink.Communication.RegisterProtocol;

namespace pHixLink.Communication.Modbus
{
    /// <summary>
    /// Modbus RTU frames: read holding registers (function 3) and write multiple registers
    /// (function 16), big-endian register values, CRC-16/Modbus at the end.
    /// </summary>
    public class ModbusRTUProtocol : IRegisterProtocol
    {
        /// <summary>
        /// A read reply of 125 registers is 3 + 250 + 2 = 255 bytes, and its 250 data bytes still
        /// fit the one-byte count field.
        /// </summary>
        public int MaxReadDataAs16BitSize
        {
            get { return 125; }
        }

        /// <summary>
        /// 123 registers are 246 data bytes; with the seven header bytes and two CRC bytes, the
        /// request is 255 bytes.
        /// </summary>
        public int MaxWriteDataAs16BitSize
        {
            get { return 123; }
        }

        /// <summary>
        /// An exception reply, the shortest frame: slave, function, code and CRC.
        /// </summary>
        public CharLength MinimumCharacterInMessage
        {
            get { return CharLength._5char; }
        }

        public RequestMessage CreateReadMessage(int slaveId, int startAddress, int registerAmount, int readType)
        {
            if (readType != (int)Func_RD.No3)
            {
                throw new NotSupportedException("Read function " + readType + " is not supported");
            }
            // Address and count go high byte first; only the low eight bits of slaveId and
            // readType are sent.
            var frame = new List<byte> { (byte)slaveId, (byte)readType, (byte)(startAddress >> 8), (byte)startAddress, (byte)(registerAmount >> 8), (byte)registerAmount };
            // The reply is slave, function, byte count, the data and two CRC bytes, so 10
            // registers give 5 + 20 = 25 bytes.
            return new RequestMessage(WithCRC(frame), 5 + 2 * registerAmount);
        }

        /// <summary>
        /// data holds whole registers, high byte first.
        /// </summary>
        public RequestMessage CreateWriteMessage(int slaveId, int startAddress, Byte[] data, int writeType)
        {
            if (writeType != (int)Func_WR.No16)
            {
                throw new NotSupportedException("Write function " + writeType + " is not supported");
            }
            int registerAmount = data.Length / 2;
            // The header carries the register count and, in a single byte, the data byte count; 4
            // data bytes give count 2, byte count 4 and a 13-byte frame once the CRC is added.
            var frame = new List<byte> { (byte)slaveId, (byte)writeType, (byte)(startAddress >> 8), (byte)startAddress, (byte)(registerAmount >> 8), (byte)registerAmount, (byte)data.Length };
            frame.AddRange(data);
            // The normal reply echoes slave, function, address and count, followed by the CRC: 8
            // bytes.
            return new RequestMessage(WithCRC(frame), 8);
        }

        /// <summary>
        /// Error for a short frame, a bad CRC, another slave or function, or a reply that does not
        /// fit the request; an exception reply gives the result its code names.
        /// </summary>
        public TryUnPackResult TryUnPack(ReplyMessage reply, RequestMessage request, out Byte[] dataRead)
        {
            dataRead = new byte[0];
            var frame = reply.Frame;
            var sent = request.Frame;
            // The length check comes first, so a short frame never reaches the CRC indexing. The
            // CRC over all but the last two bytes must equal those two bytes read low byte first,
            // and the slave must be the one addressed.
            if (frame.Length < (int)MinimumCharacterInMessage || CRC16.Modbus(frame, frame.Length - 2) != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8) || frame[0] != sent[0])
            {
                return TryUnPackResult.Error;
            }
            // An exception reply repeats the request's function code with the high bit set, and
            // carries the exception code in its third byte.
            if (frame[1] == (int)(Func_Error)(sent[1] | 0x80))
            {
                return ExceptionResult((SpecialExceptionType)frame[2]);
            }
            if (frame[1] != sent[1])
            {
                return TryUnPackResult.Error;
            }
            if (sent[1] == (int)Func_RD.No3)
            {
                // The expected byte count comes from the register count in the request (bytes 4
                // and 5), so a reply meant for another read is rejected even when its CRC is
                // valid.
                int byteCount = 2 * (sent[4] << 8 | sent[5]);
                if (frame[2] != byteCount || frame.Length != 5 + byteCount)
                {
                    return TryUnPackResult.Error;
                }
                // Only the register bytes between the 3-byte header and the CRC are returned.
                dataRead = frame.Skip(3).Take(byteCount).ToArray();
                return TryUnPackResult.Okay;
            }
            // Function 16 echoes the start address and the register count.
            return frame.Length == 8 && frame.Skip(2).Take(4).SequenceEqual(sent.Skip(2).Take(4)) ? TryUnPackResult.Okay : TryUnPackResult.Error;
        }

        /// <summary>
        /// This protocol has no wake-up reply handling; calling this throws.
        /// </summary>
        public TryUnPackResult TryWakeUpUnPack(ReplyMessage reply, RequestMessage request, out Byte[] dataRead)
        {
            throw new NotSupportedException();
        }

        private static TryUnPackResult ExceptionResult(SpecialExceptionType code)
        {
            switch (code)
            {
                case SpecialExceptionType.WaitForReset:
                    return TryUnPackResult.Wait_20SecondForReset;
                case SpecialExceptionType.WaitForFinishMax5s:
                    return TryUnPackResult.Wait_5SecondOrOkayException;
                case SpecialExceptionType.WaitForFinishMax60s:
                    return TryUnPackResult.Wait_60SecondOrOkayException;
                case SpecialExceptionType.WaitForFinishMax5Min:
                    return TryUnPackResult.Wait_5MinuteOrOkayException;
                // Any other exception code counts as an error.
                default:
                    return TryUnPackResult.Error;
            }
        }

        private static byte[] WithCRC(List<byte> frame)
        {
            // The CRC is appended low byte first, the order in which TryUnPack reads it back.
            var crc = CRC16.Modbus(frame.ToArray(), frame.Count);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
            return frame.ToArray();
        }
    }
}
