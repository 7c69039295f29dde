/*
 * Wraps one System.IO.Ports.SerialPort for the ISerialPort interface. The port settings pass
 * straight through to it, and reads come from its receive buffer. Its DataReceived event is
 * forwarded as RxTxDataEvent with empty event args, so a listener then checks BytesToRead and
 * calls Read. Open, Close and the byte-array WriteRaw go through Run, which turns an exception
 * into a log entry and a false result. The string-based members and the handshake and line-state
 * properties throw NotSupportedException.
 */
using System;
using System.IO.Ports;
using pHixLink.Base;

namespace pHixLink.Driver.Serial
{
    /// <summary>
    /// ISerialPort over this PC's serial port; raises RxTxDataEvent when bytes arrive.
    /// </summary>
    public class SerialPortDriver : ISerialPort
    {
        private readonly SerialPort m_Port = new SerialPort();

        public SerialPortDriver()
        {
            // SerialPort raises DataReceived on a thread of its own, so a handler that touches the
            // UI has to marshal. The args carry no bytes, and with no subscriber nothing happens.
            m_Port.DataReceived += (sender, e) => RxTxDataEvent?.Invoke(this, new DriverStatusEventArgs());
        }

        public event EventHandler<DriverStatusEventArgs> RxTxDataEvent;

        public Int32 BytesToRead
        {
            get { return m_Port.BytesToRead; }
        }

        public Int32 Read(Byte[] buffer, Int32 offset, Int32 count)
        {
            // Unlike the writes, this is not wrapped by Run, so the port's exceptions reach the
            // caller. The result can be smaller than count when fewer bytes are buffered.
            return m_Port.Read(buffer, offset, count);
        }

        public Boolean WriteRaw(Byte[] rawInput)
        {
            // rawInput.Length is read inside the lambda, so a null array also ends in Run's catch
            // and gives false.
            return Run(nameof(WriteRaw), () => m_Port.Write(rawInput, 0, rawInput.Length));
        }

        public Boolean Open()
        {
            // If the port cannot be opened, for example because another program holds it, the
            // caller gets only false and the reason is in the log.
            return Run(nameof(Open), m_Port.Open);
        }

        public Boolean Close()
        {
            return Run(nameof(Close), m_Port.Close);
        }

        public Boolean IsOpen
        {
            get { return m_Port.IsOpen; }
        }

        public String PortName
        {
            get { return m_Port.PortName; }
            // SerialPort throws when PortName is set on an open port, and these setters are not
            // wrapped by Run, so that exception reaches the caller.
            set { m_Port.PortName = value; }
        }

        public Parity Parity
        {
            get { return m_Port.Parity; }
            set { m_Port.Parity = value; }
        }

        public StopBits StopBits
        {
            get { return m_Port.StopBits; }
            set { m_Port.StopBits = value; }
        }

        public Int32 DataBits
        {
            get { return m_Port.DataBits; }
            set { m_Port.DataBits = value; }
        }

        public Int32 BaudRate
        {
            get { return m_Port.BaudRate; }
            set { m_Port.BaudRate = value; }
        }

        /// <summary>
        /// Only the byte-array WriteRaw writes.
        /// </summary>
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

        /// <summary>
        /// Runs a port call; a failure is logged and reported as false.
        /// </summary>
        private Boolean Run(string function, Action call)
        {
            try
            {
                call();
                return true;
            }
            catch (Exception ex)
            {
                // The log names the source by ToString() and the call as, for example, "Open()".
                ProgramLogCSVFileClass.AddFuncLog(true, ToString(), function + "()", ex);
                return false;
            }
        }
    }
}
