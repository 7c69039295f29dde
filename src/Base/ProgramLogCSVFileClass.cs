/*
 * Writes each log entry as one ';'-separated line. The three public entry points fill in the
 * function name, or "init" for class setup, and pass on to AddLine. AddLine builds six fields
 * (time, Error or Info, class, function, message and exception text) and appends them to the file,
 * creating the log folder first when it is missing.
 */
using System;
using System.Globalization;
using System.IO;
using pHixLink.Common;

namespace pHixLink.Base
{
    /// <summary>
    /// Appends one ';'-separated line per entry to ProgramLog.csv in the program's user log folder.
    /// </summary>
    public static class ProgramLogCSVFileClass
    {
        private const string LogFileName = "ProgramLog.csv";

        private static readonly object m_Lock = new object();

        public static void AddFuncLog(bool isError, string className, string function, string message, Exception ex = null)
        {
            AddLine(isError, className, function, message, ex);
        }

        public static void AddFuncLog(bool isError, string className, string function, Exception ex)
        {
            AddLine(isError, className, function, "", ex);
        }

        public static void AddClassInitLog(bool isError, string className, Exception ex)
        {
            AddLine(isError, className, "init", "", ex);
        }

        private static void AddLine(bool isError, string className, string function, string message, Exception ex)
        {
            // The time uses the invariant culture, so the column has the same form whatever the UI
            // culture is.
            var fields = new[]
            {
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                isError ? "Error" : "Info",
                className, function, message, ex?.Message
            };
            for (int i = 0; i < fields.Length; i++)
            {
                // A ';' inside a field becomes ',' and line breaks become spaces, so each entry
                // stays on one line with exactly six columns; a null field, such as a missing
                // exception, becomes empty.
                fields[i] = (fields[i] ?? "").Replace(';', ',').Replace('\r', ' ').Replace('\n', ' ');
            }
            try
            {
                // The lock stops lines from concurrent callers from being appended at the same
                // time.
                lock (m_Lock)
                {
                    Directory.CreateDirectory(AppConst.UserLogFilesSavePath());
                    File.AppendAllText(Path.Combine(AppConst.UserLogFilesSavePath(), LogFileName), string.Join(";", fields) + Environment.NewLine);
                }
            }
            catch (Exception)
            {
                // The log is written from catch blocks; a log that cannot be written must not raise a new error there.
            }
        }
    }
}
