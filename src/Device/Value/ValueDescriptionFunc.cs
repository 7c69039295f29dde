namespace pHixLink.Device.Value
{
    /// <summary>
    /// Text kinds of the data types, read from the STR suffix: E email, S SMS, Q quoted-printable,
    /// W1252, W1252rec recipient, none plain text. The EMAIL types are email text.
    /// </summary>
    public static class ValueDescriptionFunc
    {
        public static bool IsText(this ValueDataType dataType)
        {
            return TextSuffix(dataType) != null;
        }

        public static bool IsEmailText(this ValueDataType dataType)
        {
            return TextSuffix(dataType) == "E";
        }

        public static bool IsSMSText(this ValueDataType dataType)
        {
            return TextSuffix(dataType) == "S";
        }

        public static bool IsWindows1252Text(this ValueDataType dataType)
        {
            return TextSuffix(dataType) == "W1252";
        }

        public static bool IsWindows1252TextRecipient(this ValueDataType dataType)
        {
            return TextSuffix(dataType) == "W1252rec";
        }

        public static bool IsEmailQuotedPrintableText(this ValueDataType dataType)
        {
            return TextSuffix(dataType) == "Q";
        }

        /// <summary>
        /// The kind after STR and its size ("" for plain text), or null for a type that is no text.
        /// </summary>
        private static string TextSuffix(ValueDataType dataType)
        {
            var name = dataType.ToString();
            if (name.StartsWith("EMAIL"))
            {
                return "E";
            }
            if (!name.StartsWith("STR"))
            {
                return null;
            }
            return name.Substring(3).TrimStart('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
        }
    }
}
