/*
 * Register-based protocol. It creates read and write request messages for a slave and start
 * address. It unpacks each reply against the request that produced it, yielding the data read and
 * a TryUnPackResult that may ask the caller to wait.
 */
using System;


namespace pHixLink.Communication.RegisterProtocol
{
    public interface IRegisterProtocol : IProtocol
    {
        TryUnPackResult TryUnPack(ReplyMessage reply, RequestMessage request, out Byte[] dataRead);
        TryUnPackResult TryWakeUpUnPack(ReplyMessage reply, RequestMessage request, out Byte[] dataRead);
        RequestMessage CreateReadMessage(int slaveId, int startAddress, int registerAmount, int readType);
        RequestMessage CreateWriteMessage(int slaveId, int startAddress, Byte[] data, int writeType);
    }
}
