/*
 * Text goes to and from code page 1252 by passing the windows-1252 character set's byte
 * conversions to StringEncoder, with the field length handed through as given.
 */
namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// Text in code page 1252 in a zero-padded field.
    /// </summary>
    public static class StringEncoder_W1252
    {
        public static byte[] Encode(string text, int length)
        {
            return StringEncoder.Encode(text, length, StringEncoder.CharacterSet("windows-1252").GetBytes);
        }

        public static string Decode(byte[] data, int length)
        {
            return StringEncoder.Decode(data, length, StringEncoder.CharacterSet("windows-1252").GetString);
        }
    }
}
