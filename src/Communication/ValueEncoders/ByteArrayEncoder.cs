using System;
using System.Linq;

namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// Byte array fields in their text form: two hex digits a byte. Short text fills the field with
    /// zero bytes, so the all-'0' default text gives an all-zero field.
    /// </summary>
    public static class ByteArrayEncoder
    {
        public static byte[] Encode(string text, int length)
        {
            var bytes = Convert.FromHexString(text.Trim());
            var field = new byte[length];
            Array.Copy(bytes, field, Math.Min(bytes.Length, length));
            return field;
        }

        public static string Decode(byte[] data, int length)
        {
            return Convert.ToHexString(data.Take(length).ToArray());
        }
    }
}
