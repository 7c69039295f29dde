/*
 * Runs the file steps of importing old settings, using the temporary application-data folder that
 * TestFolders sets up, and checks the result. Old configuration files, including a subfolder, must
 * replace everything in the user configuration folder. The old settings folder must be registered
 * once and then created along with the other user folders.
 */
using System.IO;
using System.Linq;
using pHixLink.Common;
using pHixLink.Common.FileAndDirectoryHandling;
using pHixLink.Common.UserDirectories;
using Xunit;

namespace pHixLink.Tests
{
    /// <summary>
    /// The file work of the old-settings import, as ConfHistoric_BackwrsComp does it.
    /// </summary>
    public class ImportSettingsTests
    {
        [Fact]
        public void Import_replaces_the_user_configuration_by_the_old_one_and_creates_the_old_settings_folder()
        {
            var oldConfig = Directory.CreateDirectory(AppConst.DORDEREX_BckComp_UserConfig());
            File.WriteAllText(Path.Combine(oldConfig.FullName, "tank.xml"), "old");
            File.WriteAllText(Path.Combine(oldConfig.CreateSubdirectory("Sub").FullName, "pump.xml"), "old sub");
            var userConfig = Directory.CreateDirectory(AppConst.UserConfigFilesSavePath());
            File.WriteAllText(Path.Combine(userConfig.FullName, "stale.xml"), "new");
            File.WriteAllText(Path.Combine(userConfig.CreateSubdirectory("Sub").FullName, "stale.xml"), "new sub");

            // Files that exist only in the target, at the top level and in Sub, are removed.
            // Source files are copied with their content.
            DirectoryHandling.ReplaceDirectoryContent(new DirectoryInfo(AppConst.DORDEREX_BckComp_UserConfig()), new DirectoryInfo(AppConst.UserConfigFilesSavePath()));
            UserDirectoriesList.MergeDirectories(AppConst.DORDEREX_BckComp_SettingsPath(), "");
            // A second merge of the same path must not add a second entry to the shared static
            // list; Assert.Single checks this.
            UserDirectoriesList.MergeDirectories(AppConst.DORDEREX_BckComp_SettingsPath(), "");
            // Constructing CreateUserDirectories creates the folders in the list, including the
            // log folder.
            new CreateUserDirectories(UserDirectoriesList.AllListUsrList);

            Assert.Equal(new[] { "tank.xml" }, userConfig.GetFiles().Select(file => file.Name));
            Assert.Equal(new[] { "pump.xml" }, userConfig.GetDirectories("Sub").Single().GetFiles().Select(file => file.Name));
            Assert.Equal("old sub", File.ReadAllText(Path.Combine(userConfig.FullName, "Sub", "pump.xml")));
            Assert.Single(UserDirectoriesList.AllListUsrList, AppConst.DORDEREX_BckComp_SettingsPath());
            Assert.True(Directory.Exists(AppConst.DORDEREX_BckComp_SettingsPath()));
            Assert.True(Directory.Exists(AppConst.UserLogFilesSavePath()));
        }
    }
}
