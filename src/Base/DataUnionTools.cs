using System;

namespace pHixLink.Base
{
    /// <summary>
    /// Byte array helpers for the value encoders.
    /// </summary>
    public static class DataUnionTools
    {
        /// <summary>
        /// A copy of the bytes in reverse order.
        /// </summary>
        public static byte[] Reverse(byte[] bytes)
        {
            var reversed = (byte[])bytes.Clone();
            Array.Reverse(reversed);
            return reversed;
        }

        /// <summary>
        /// A copy of the bytes without the element at index.
        /// </summary>
        public static byte[] Remove(this byte[] bytes, long index)
        {
            var result = new byte[bytes.Length - 1];
            Array.Copy(bytes, 0, result, 0, index);
            Array.Copy(bytes, index + 1, result, index, bytes.Length - index - 1);
            return result;
        }
    }
}
