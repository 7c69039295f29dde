using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace pHixLink.Base.XML
{
    /// <summary>
    /// Escapes the characters XML 1.0 cannot hold as _xHHHH_, and turns the escapes back.
    /// </summary>
    public static class XMLCharacterTools
    {
        private static readonly Regex m_Escape = new Regex("_x([0-9A-F]{4})_");

        /// <summary>
        /// A '_' that starts "_x" is escaped too, so text that looks like an escape comes back unchanged.
        /// </summary>
        public static string StripIllegalXMLChars(this string text)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (i + 1 < text.Length && XmlConvert.IsXmlSurrogatePair(text[i + 1], c))
                {
                    result.Append(c).Append(text[++i]);
                }
                else if (!XmlConvert.IsXmlChar(c) || (c == '_' && i + 1 < text.Length && text[i + 1] == 'x'))
                {
                    result.Append("_x").Append(((int)c).ToString("X4")).Append('_');
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        public static string ReinsetIllegalXMLChars(this string text)
        {
            return m_Escape.Replace(text, m => ((char)System.Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }
    }
}
