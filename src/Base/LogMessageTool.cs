using System;

namespace pHixLink.Base
{
    /// <summary>
    /// Builds the one-line error texts that are wrapped into exceptions and written to the program log.
    /// </summary>
    public static class LogMessageTool
    {
        /// <summary>
        /// "className.function (info): message", where the message keeps the inner exception's text.
        /// </summary>
        public static string ToFuncErrorText(Exception ex, string className, string function, string info = null)
        {
            return OneLine(className + "." + function + (string.IsNullOrEmpty(info) ? "" : " (" + info + ")") + ": " + ex?.Message);
        }

        /// <summary>
        /// "className init (info): message", for a failure while a class is set up.
        /// </summary>
        public static string ToInitErrorText(Exception ex, string className, object info)
        {
            return OneLine(className + " init" + (info == null ? "" : " (" + info + ")") + ": " + ex?.Message);
        }

        private static string OneLine(string text)
        {
            return text.Replace("\r", " ").Replace("\n", " ");
        }
    }
}
