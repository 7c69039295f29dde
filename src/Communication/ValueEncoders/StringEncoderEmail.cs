namespace pHixLink.Communication.ValueEncoders
{
    /// <summary>
    /// Email text in the named character set (UTF-8 when none is named) in a zero-padded field.
    /// </summary>
    public static class StringEncoderEmail
    {
        public static byte[] Encode(string text, int length, string charset)
        {
            return StringEncoder.Encode(text, length, StringEncoder.CharacterSet(charset).GetBytes);
        }

        public static string Decode(byte[] data, int length, string charset)
        {
            return StringEncoder.Decode(data, length, StringEncoder.CharacterSet(charset).GetString);
        }
    }
}
