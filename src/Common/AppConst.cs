using System;
using System.IO;
using System.Threading.Tasks;
using pHixLink.Base;
using pHixLink.UIComponents;

namespace pHixLink.Common
{
    /// <summary>
    /// Program-wide values: the service mode, the settings and the user folders. The older
    /// installation kept its files under DORDEREX in the user's application data, this one keeps
    /// them under pHixLink there.
    /// </summary>
    public static class AppConst
    {
        /// <summary>
        /// True while OEM.OEMViewMode is ServiceMode or DesignerMode, the two modes the admin dialog shows as On.
        /// </summary>
        public static bool ServiceMode
        {
            get { return OEM.OEMViewMode == ViewModeType.ServiceMode || OEM.OEMViewMode == ViewModeType.DesignerMode; }
        }

        public static Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }

        public static void SettingsSave()
        {
            Settings.Save();
        }

        /// <summary>
        /// A completed task, for async members that have nothing to wait for.
        /// </summary>
        public static Task TaskDummyAsyncIgnoreMissingWaitWarning()
        {
            return Task.CompletedTask;
        }

        public static string UserConfigFilesSavePath()
        {
            return Path.Combine(ApplicationDataPath(), "pHixLink", "UserConfig");
        }

        public static string UserLogFilesSavePath()
        {
            return Path.Combine(ApplicationDataPath(), "pHixLink", "Log");
        }

        public static string DORDEREX_BckComp_FolderRootPath()
        {
            return Path.Combine(ApplicationDataPath(), "DORDEREX");
        }

        public static string DORDEREX_BckComp_SettingsPath()
        {
            return Path.Combine(DORDEREX_BckComp_FolderRootPath(), "Settings");
        }

        public static string DORDEREX_BckComp_UserConfig()
        {
            return Path.Combine(DORDEREX_BckComp_FolderRootPath(), "UserConfig");
        }

        private static string ApplicationDataPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify);
        }
    }
}
