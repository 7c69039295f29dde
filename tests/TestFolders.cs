using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace pHixLink.Tests
{
    /// <summary>
    /// Before any test runs: the user's application data (and so the program's user folders and
    /// log) is a fresh temporary folder, and local time is UTC+05:30, so a local time that is taken
    /// for UTC, or the other way round, shows.
    /// </summary>
    internal static class TestFolders
    {
        [ModuleInitializer]
        internal static void UseTemporaryApplicationData()
        {
            var folder = Path.Combine(Path.GetTempPath(), "pHixLink.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            Environment.SetEnvironmentVariable("TZ", "Asia/Kolkata");
            TimeZoneInfo.ClearCachedData();
        }
    }
}
