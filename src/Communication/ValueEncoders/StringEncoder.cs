using System;
using System.Linq;
using System.Text;

namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// Plain device text, one Latin-1 byte a character, in a zero-padded field. Holds the field
    /// rules the other string encoders share.
    /// </summary>
    public static class StringEncoder
    {
        static StringEncoder()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public static byte[] Encode(string text, int length)
        {
            return Encode(text, length, Encoding.Latin1.GetBytes);
        }

        public static string Decode(byte[] data, int length)
        {
            return Decode(data, length, Encoding.Latin1.GetString);
        }

        /// <summary>
        /// The named character set; an empty name gives UTF-8.
        /// </summary>
        internal static Encoding CharacterSet(string name)
        {
            return string.IsNullOrEmpty(name) ? Encoding.UTF8 : Encoding.GetEncoding(name);
        }

        /// <summary>
        /// Exactly length bytes: the text is cut by whole characters until its bytes fit, the rest is zero.
        /// </summary>
        internal static byte[] Encode(string text, int length, Func<string, byte[]> toBytes)
        {
            var bytes = toBytes(text);
            while (bytes.Length > length)
            {
                int cut = text.Length > 1 && char.IsLowSurrogate(text[text.Length - 1]) ? 2 : 1;
                text = text.Substring(0, text.Length - cut);
                bytes = toBytes(text);
            }
            var field = new byte[length];
            Array.Copy(bytes, field, bytes.Length);
            return field;
        }

        /// <summary>
        /// The text of the first length bytes, up to the first zero character.
        /// </summary>
        internal static string Decode(byte[] data, int length, Func<byte[], string> toText)
        {
            var text = toText(data.Take(length).ToArray());
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }
    }
}
