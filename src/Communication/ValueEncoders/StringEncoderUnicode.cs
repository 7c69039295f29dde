using System.Text;

namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// SMS text: two bytes a character (UTF-16, high byte first) in a zero-padded field.
    /// </summary>
    public static class StringEncoderUnicode
    {
        public static byte[] Encode(string text, int length)
        {
            return StringEncoder.Encode(text, length, Encoding.BigEndianUnicode.GetBytes);
        }

        public static string Decode(byte[] data, int length)
        {
            return StringEncoder.Decode(data, length, Encoding.BigEndianUnicode.GetString);
        }
    }
}
