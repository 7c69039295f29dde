using System;

namespace pHixLink.Driver.Protocol
{
	/// <summary>
	/// Converts between raw frames and request fields for one protocol; IsDeviceResponse picks
	/// which side of the exchange a frame is read as.
	/// </summary>
	public interface IProtocolTranslateClass
	{
		Communication.ProtocolType Protocol { get; }

		/// <summary>
		/// Return the size of maximum possible size of transfer for Rx. 
		/// </summary>
		/// <returns>-1 when packet size max is unkown</returns>
		Int32 MaxDataReadBSize();

		/// <summary>
		/// Return the size of maximum possible size of transfer for Tx. 
		/// </summary>
		/// <returns>-1 when packet size max is unkown</returns>
		Int32 MaxDataWriteBSize();

		/// <summary>
		/// Restarts the stamp sequence that StampNow reads.
		/// </summary>
		void StampReset();

		Byte StampNow { get; }


		// ***** Tx Data Manipulation *****
		Byte[] CreateTxData(Int32 slaveID, Int32 rwFuncNo, Int32 adr, Int32 readByteSize, Byte[] writeData, Boolean IsDeviceResponse);
		// ***** Tx Data Manipulation *****


		// ***** General Part for Rx Data *****
		Boolean IsRxDataOkay(Byte[] data);

		/// <summary>
		/// Unlike IsRxDataOkay, this takes the direction flag into account.
		/// </summary>
		Boolean IsDataOkay(Byte[] data, Boolean IsDeviceResponse);

		Boolean IsDataRW (Byte[] data, Boolean IsDeviceResponse);

		Boolean IsRead(Byte[] data, Boolean IsDeviceResponse);

		Byte[] GetReadData(Byte[] data, Boolean IsDeviceResponse);

		Boolean IsWrite(Byte[] data, Boolean IsDeviceResponse);

		Boolean IsAcknowledge(Byte[] data, Boolean IsDeviceResponse);

		Boolean IsAdrPossible(Byte[] data, Boolean IsDeviceResponse);
		
		/// <summary>
		/// Address carried in a received frame.
		/// </summary>
		int GetRxAdr(Byte[] data, Boolean IsDeviceResponse);

		Boolean IsRxWaitForCommand(Byte[] data, Boolean IsDeviceResponse);

		/// <summary>
		/// True when the frame asks to wait for completion for up to 60 seconds.
		/// </summary>
		Boolean IsRxWaitForFinishMax60S(Byte[] data, Boolean IsDeviceResponse);

		/// <summary>
		/// Same check with a limit of up to 5 minutes.
		/// </summary>
		Boolean IsRxWaitForFinishMax5Min(Byte[] data, Boolean IsDeviceResponse);

		Int32 GetRxAcknowledgeCode(Byte[] data, Boolean IsDeviceResponse);
		// ***** General Part for Rx Data *****


		// ***** Special Part for Rx Data *****
		Int32 GetFuncNo(Byte[] rxData, Boolean IsDeviceResponse);

		/// <summary>
		/// The start address, function number and byte count read from a received frame.
		/// </summary>
		Int32 GetStartAdr(Byte[] rxData, Boolean IsDeviceResponse);

		Int32 GetNumberOfDataBytes(Byte[] rxData, Boolean IsDeviceResponse);
		// ***** Special Part for Rx Data *****


		/// <summary>
		/// CAN Specific
		/// </summary>
		Int32 GetComID(Byte[] rxData, Boolean IsDeviceResponse);

		/// <summary>
		/// Payload of a write request.
		/// </summary>
		Byte[] GetWriteData(Byte[] rxData, Boolean IsDeviceResponse);

		// ***** WriteResponse Part for Tx Data *****
		Byte[] CreateTxData(Int32 slaveID, Int32 rwFuncNo, Int32 adr, Int32 writeResponse, Boolean IsDeviceResponse);
		// ***** WriteResponse Part for Tx Data *****


		// ***** Debug Infos *****
		String ToInfo(Byte[] input, Boolean IsDeviceResponse);
		// ***** Debug Infos *****
	}
}
