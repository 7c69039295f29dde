using System.Globalization;
using System.IO;
using System.Windows;
using pHixLink.Common;
using pHixLink.Common.UserDirectories;
using pHixLink.UIComponents.Backward_Compatibility;

namespace pHixLink
{
    /// <summary>
    /// The start: the user folders, and the import of the older installation's settings when it is due.
    /// </summary>
    public partial class App : Application
    {
        public static CultureInfo UICultureInfo { get; set; } = CultureInfo.CurrentUICulture;

        /// <summary>
        /// Whether the service mode dialog remembers its password, and the password it remembers.
        /// </summary>
        public static bool RememberAdminModeCheckBox { get; set; }

        public static string AdminModePwd { get; set; } = "";

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new CreateUserDirectories(UserDirectoriesList.AllListUsrList);
            if (AppConst.Settings.IsImportRequired_BckComp && Directory.Exists(AppConst.DORDEREX_BckComp_FolderRootPath()))
            {
                new ConfHistoric_BackwrsComp().ShowDialog();
            }
        }
    }
}
