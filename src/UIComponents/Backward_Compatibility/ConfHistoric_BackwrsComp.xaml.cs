/*
 * Dialog offering to import user configuration files from a backward-compatibility folder. The
 * checkbox handlers keep isImportRequired as the inverse of the checkbox. Cancel saves that flag
 * to settings, while Import copies the files and saves the flag as false. Both buttons run
 * PathHistory only when the backward-compatibility root folder exists, and otherwise just close
 * the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.OleDb;
using pHixLink.Base;
using pHixLink.Resources;
using pHixLink.UIComponents.Help;
using pHixLink.Common;
using pHixLink.Common.FileAndDirectoryHandling;
using pHixLink.Common.UserDirectories;
using System.IO;

namespace pHixLink.UIComponents.Backward_Compatibility
{
    /// <summary>
    /// Interaction logic for ConfHistoric_BackwrsComp.xaml
    /// </summary>
    public partial class ConfHistoric_BackwrsComp : HelpWindow
    {
        /// <summary>
        /// Represents the confirmation boolean to import existing setting files or not.
        /// </summary>
        private bool isImportRequired = true;
        public ConfHistoric_BackwrsComp()
        {
            InitializeComponent();
        }
        private void Question_Checked(object sender, RoutedEventArgs e)
        {
            // A checked box makes Cancel store false, turning IsImportRequired_BckComp off.
            isImportRequired = false;
        }
        private void Question_UnChecked(object sender, RoutedEventArgs e)
        {
            isImportRequired = true;
        }
        private void m_CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Without the backward-compatibility root there is nothing to import, so the setting
            // is left unchanged.
            if (System.IO.Directory.Exists(AppConst.DORDEREX_BckComp_FolderRootPath()))
            {
                AppConst.Settings.IsImportRequired_BckComp = isImportRequired;
                AppConst.SettingsSave();
                PathHistory();
            }
            this.Close();
        }
        private void m_ImportButton_Click(object sender, RoutedEventArgs e)
        {
            WaitCursor w = new WaitCursor();
            try
            {
                if (Directory.Exists(AppConst.DORDEREX_BckComp_FolderRootPath()))
                {
                    w.Start();
                    DirectoryInfo sourceDir = new DirectoryInfo(AppConst.DORDEREX_BckComp_UserConfig());
                    DirectoryInfo targetDir = new DirectoryInfo(AppConst.UserConfigFilesSavePath());
                    // The target folder is created first so ReplaceDirectoryContent has a
                    // destination to write into.
                    if (!targetDir.Exists)
                        targetDir.Create();
                    DirectoryHandling.ReplaceDirectoryContent(sourceDir, targetDir);

                    PathHistory();
                    // The flag is saved as false only after the copy and directory merge succeed;
                    // an exception skips it and the dialog stays open.
                    AppConst.Settings.IsImportRequired_BckComp = false;
                    AppConst.SettingsSave();
                    w.Stop();
                }
                // Close is reached only without an exception; on failure the dialog stays open and
                // the error is logged and shown.
                this.Close();
            }
            catch (Exception exc)
            {
                w.Stop();
                ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "m_ImportButton_Click()", exc);
                MessageBox.Show(this, exc.Message);
            }
        }
        private void PathHistory()
        {
            // Merges directories from the backward-compatibility settings path into
            // UserDirectoriesList, then builds a CreateUserDirectories from the full list; the
            // instance is not kept, so only its construction is used.
            UserDirectoriesList.MergeDirectories(AppConst.DORDEREX_BckComp_SettingsPath(), "");
            new CreateUserDirectories(UserDirectoriesList.AllListUsrList);
        }
    }
}
