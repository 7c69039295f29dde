/*
 * Puts the members of a System.IO.Ports serial port behind the IDriverMultiCom contract. Write,
 * WriteLine, Open and Close return a Boolean result rather than void.
 */
using System;
using System.IO.Ports;

namespace pHixLink.Driver.Serial
{
	public interface ISerialPort : IDriverMultiCom
	{
		Int32 BytesToRead { get; }

		Int32 ReadByte();

		Int32 Read(Byte[] buffer, Int32 offset, Int32 count);


		Boolean Write(String text);

		Boolean WriteLine(String text);


		Boolean Open();

		Boolean Close();


		Boolean IsOpen { get; }

		Int32 ReadBufferSize { get; set; }

		Int32 ReadTimeout { get; set; }

		String PortName { get; set; }

		/// <summary>
		/// Parity, StopBits and Handshake use the System.IO.Ports enums, not the local Com_Parity
		/// enum.
		/// </summary>
		Parity Parity { get; set; }

		StopBits StopBits { get; set; }

		Int32 DataBits { get; set; }

		Int32 BaudRate { get; set; }

		Handshake Handshake { get; set; }

		Boolean DtrEnable { get; set; }

		Boolean RtsEnable { get; set; }


		Boolean DsrHolding { get; }
		
		Boolean CDHolding { get; }
	}
}
