/*
 * Builds outgoing frames and parses incoming ones for one protocol. CreateTxData turns slave id,
 * function number, address and payload into bytes. The remaining queries take a received frame and
 * either classify it as read, write, acknowledge, wait or error, or extract fields such as
 * function number, start address, data and acknowledge code. Most of them take IsDeviceResponse,
 * so the same bytes can be read either as a request or as a device reply.
 */
using System;


namespace pHixLink.Communication
{
    public interface IProtocolTranslateClass
    {
        ProtocolType Protocol { get; }
        int MaxDataReadBSize();
        int MaxDataWriteBSize();    

        void StampReset();
        Byte StampNow { get; }
        /// <summary>
        /// Returns the frame to send and, through expectedReplyDataByteSize, the reply size the
        /// caller should wait for.
        /// </summary>
        Byte[] CreateTxData(int slaveID, int rwFuncNo,  int adr, int readByteSize, Byte[] writeData, bool IsDeviceResponse, out int expectedReplyDataByteSize);

        bool IsRxDataOkay(Byte[] data);
        bool IsDataOkay(Byte[] data, bool IsDeviceResponse);
        bool IsDataRW(Byte[] data, bool IsDeviceResponse);
        bool IsRead(Byte[] data, bool IsDeviceResponse);
        Byte[] GetReadData(Byte[] data, bool IsDeviceResponse);
        Byte[] GetWakeUpReadData(Byte[] data, bool IsDeviceResponse);
        Byte[] GetReadErrorData(Byte[] data, bool IsDeviceResponse);
        bool IsWrite(Byte[] data, bool IsDeviceResponse);
        bool IsAcknowledge(Byte[] data, bool IsDeviceResponse);
        bool IsAdrPossible(Byte[] data, bool IsDeviceResponse);
        int  GetRxAdr(Byte[] data, bool IsDeviceResponse);
        bool IsRxWaitForCommand(Byte[] data, bool IsDeviceResponse);
        bool IsRxErrorMessage(Byte[] data, bool IsDeviceResponse);
        /// <summary>
        /// These three checks tell apart replies that ask the caller to wait up to 5 seconds, 60
        /// seconds or 5 minutes.
        /// </summary>
        bool IsRxWaitForFinishMax5S(Byte[] data, bool IsDeviceResponse);
        bool IsRxWaitForFinishMax60S(Byte[] data, bool IsDeviceResponse);
        bool IsRxWaitForFinishMax5Min(Byte[] data, bool IsDeviceResponse);
        int GetRxAcknowledgeCode(Byte[] data, bool IsDeviceResponse);
        int GetFuncNo(Byte[] rxData, bool IsDeviceResponse);
        int GetStartAdr(Byte[] rxData, bool IsDeviceResponse);
        int GetNumberOfDataBytes(Byte[] rxData, bool IsDeviceResponse);
        int GetComID(Byte[] rxData, bool IsDeviceResponse);
        Byte[] GetWriteData(Byte[] rxData, bool IsDeviceResponse);

        String ToInfo(Byte[] input, bool IsDeviceResponse);
    }
}
