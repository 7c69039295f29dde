using System.Globalization;
using System.IO;
using System.Windows;
using pHixLink.Common;
using pHixLink.Common.UserDirectories;
using pHixLink.UIComponents.Backward_Compatibility;

namespace pHixLink
{
    /// <summary>
    /// The start: the user folders, the import of the older installation's settings when it is due,
    /// then the main window.
    /// </summary>
    public partial class App : Application
    {
        public static CultureInfo UICultureInfo { get; set; } = CultureInfo.CurrentUICulture;

        /// <summary>
        /// Whether the service mode dialog remembers its password, and the password it remembers.
        /// </summary>
        public static bool RememberAdminModeCheckBox { get; set; }

        public static string AdminModePwd { get; set; } = "";

        /// <summary>
        /// The program runs on past the import dialog and ends when the main window closes.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new CreateUserDirectories(UserDirectoriesList.AllListUsrList);
            if (AppConst.Settings.IsImportRequired_BckComp && Directory.Exists(AppConst.DORDEREX_BckComp_FolderRootPath()))
            {
                new ConfHistoric_BackwrsComp().ShowDialog();
            }
            MainWindow = new MainWindow();
            ShutdownMode = ShutdownMode.OnMainWindowClose;
            MainWindow.Show();
        }
    }
}
