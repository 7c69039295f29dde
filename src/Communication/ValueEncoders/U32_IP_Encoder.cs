using System;
using System.Globalization;
using System.Linq;

namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// An IPv4 address as its four bytes, first part first.
    /// </summary>
    public static class U32_IP_Encoder
    {
        /// <summary>
        /// Anything but four dot-separated numbers from 0 to 255 throws FormatException.
        /// </summary>
        public static byte[] Encode(string address)
        {
            var parts = address.Trim().Split('.');
            var bytes = new byte[4];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (parts.Length != 4 || !byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out bytes[i]))
                {
                    throw new FormatException("\"" + address + "\" is not an IPv4 address");
                }
            }
            return bytes;
        }

        public static string Decode(byte[] data)
        {
            if (data.Length < 4)
            {
                throw new FormatException("An IPv4 address needs 4 bytes, not " + data.Length);
            }
            return string.Join(".", data.Take(4));
        }
    }
}
