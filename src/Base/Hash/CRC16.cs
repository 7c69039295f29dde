using System;

namespace pHixLink.Base.Hash
{
    /// <summary>
    /// CRC-16/Modbus: reflected polynomial 0xA001, start value 0xFFFF; sent low byte first.
    /// </summary>
    public static class CRC16
    {
        public static UInt16 Modbus(byte[] data, int count)
        {
            UInt16 crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (UInt16)((crc >> 1) ^ 0xA001) : (UInt16)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
