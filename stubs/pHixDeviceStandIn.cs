// Stand-in for the pHix transmitter, which cannot be had here: a Modbus RTU slave on the RS485
// line, seen by the program as a serial port. It is not the device's firmware; it answers as the
// device does on the wire, from the register bank it is given.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using pHixLink;
using pHixLink.Base.Hash;
using pHixLink.Driver.Serial;

namespace pHixLink.Stubs
{
    /// <summary>
    /// A Modbus RTU slave with a bank of holding registers: function 3 reads them, function 16
    /// writes them, an address outside the bank gives exception 2, another function exception 1.
    /// A frame with a bad CRC or for another slave gets no answer.
    /// </summary>
    public class pHixDeviceStandIn : ISerialPort
    {
        private readonly Dictionary<int, UInt16> m_Registers;
        private readonly int m_SlaveID;
        private readonly Queue<byte> m_Output = new Queue<byte>();

        public pHixDeviceStandIn(IDictionary<int, UInt16> registers, int slaveID = 1)
        {
            m_Registers = new Dictionary<int, UInt16>(registers);
            m_SlaveID = slaveID;
        }

        /// <summary>
        /// The register bank as the device holds it now.
        /// </summary>
        public IReadOnlyDictionary<int, UInt16> Registers
        {
            get { return m_Registers; }
        }

        public event EventHandler<DriverStatusEventArgs> RxTxDataEvent;

        public Boolean WriteRaw(Byte[] frame)
        {
            if (frame.Length < 8 || CRC16.Modbus(frame, frame.Length - 2) != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8) || frame[0] != m_SlaveID
                || (frame[1] == 16 && frame.Length != 9 + frame[6]))
            {
                return true;
            }
            int function = frame[1];
            int address = frame[2] << 8 | frame[3];
            int count = frame[4] << 8 | frame[5];
            var registers = Enumerable.Range(address, count);
            var reply = new List<byte> { frame[0], frame[1] };
            if (function != 3 && function != 16)
            {
                reply = new List<byte> { frame[0], (byte)(function | 0x80), 1 };
            }
            else if (!registers.All(m_Registers.ContainsKey))
            {
                reply = new List<byte> { frame[0], (byte)(function | 0x80), 2 };
            }
            else if (function == 3)
            {
                reply.Add((byte)(2 * count));
                reply.AddRange(registers.SelectMany(r => new[] { (byte)(m_Registers[r] >> 8), (byte)m_Registers[r] }));
            }
            else
            {
                foreach (var r in registers)
                {
                    m_Registers[r] = (UInt16)(frame[7 + 2 * (r - address)] << 8 | frame[8 + 2 * (r - address)]);
                }
                reply.AddRange(frame.Skip(2).Take(4));
            }
            var crc = CRC16.Modbus(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            lock (m_Output)
            {
                reply.ForEach(m_Output.Enqueue);
            }
            RxTxDataEvent?.Invoke(this, new DriverStatusEventArgs());
            return true;
        }

        public Int32 BytesToRead
        {
            get { lock (m_Output) { return m_Output.Count; } }
        }

        public Int32 Read(Byte[] buffer, Int32 offset, Int32 count)
        {
            lock (m_Output)
            {
                int read = Math.Min(count, m_Output.Count);
                for (int i = 0; i < read; i++)
                {
                    buffer[offset + i] = m_Output.Dequeue();
                }
                return read;
            }
        }

        public Boolean Open()
        {
            IsOpen = true;
            return true;
        }

        public Boolean Close()
        {
            IsOpen = false;
            return true;
        }

        public Boolean IsOpen { get; private set; }

        public String PortName { get; set; }

        public Parity Parity { get; set; }

        public StopBits StopBits { get; set; }

        public Int32 DataBits { get; set; }

        public Int32 BaudRate { get; set; }

        public Boolean WriteRaw(String rawInput) { throw new NotSupportedException(); }

        public Int32 ReadByte() { throw new NotSupportedException(); }

        public Boolean Write(String text) { throw new NotSupportedException(); }

        public Boolean WriteLine(String text) { throw new NotSupportedException(); }

        public Int32 ReadBufferSize { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public Int32 ReadTimeout { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public Handshake Handshake { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public Boolean DtrEnable { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public Boolean RtsEnable { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public Boolean DsrHolding { get { throw new NotSupportedException(); } }

        public Boolean CDHolding { get { throw new NotSupportedException(); } }
    }
}
