using System;
using System.Collections.Generic;
using System.Text;

namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// Email text in the named character set, quoted-printable (=XX for every byte that is not a
    /// printable ASCII character other than '='), in a zero-padded field.
    /// </summary>
    public static class StringEncoderEmail_Q_Types
    {
        public static byte[] Encode(string text, int length, string charset)
        {
            var encoding = StringEncoder.CharacterSet(charset);
            return StringEncoder.Encode(text, length, t => ToQuotedPrintable(encoding.GetBytes(t)));
        }

        public static string Decode(byte[] data, int length, string charset)
        {
            var encoding = StringEncoder.CharacterSet(charset);
            return StringEncoder.Decode(data, length, d => encoding.GetString(FromQuotedPrintable(d)));
        }

        private static byte[] ToQuotedPrintable(byte[] bytes)
        {
            var text = new StringBuilder();
            foreach (var b in bytes)
            {
                if ((b >= 0x20 && b <= 0x7E) && b != '=')
                {
                    text.Append((char)b);
                }
                else
                {
                    text.Append('=').Append(b.ToString("X2"));
                }
            }
            return Encoding.ASCII.GetBytes(text.ToString());
        }

        /// <summary>
        /// "=XX" gives that byte and a soft line break "=\r\n" is dropped; every other byte stays.
        /// </summary>
        private static byte[] FromQuotedPrintable(byte[] data)
        {
            var bytes = new List<byte>(data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == '=' && i + 2 < data.Length && data[i + 1] == '\r' && data[i + 2] == '\n')
                {
                    i += 2;
                }
                else if (data[i] == '=' && i + 2 < data.Length && Uri.IsHexDigit((char)data[i + 1]) && Uri.IsHexDigit((char)data[i + 2]))
                {
                    bytes.Add(Convert.ToByte(Encoding.ASCII.GetString(data, i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    bytes.Add(data[i]);
                }
            }
            return bytes.ToArray();
        }
    }
}
