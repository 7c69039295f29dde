using System.IO;

namespace pHixLink.Common.FileAndDirectoryHandling
{
    /// <summary>
    /// Folder operations for the settings import.
    /// </summary>
    public static class DirectoryHandling
    {
        /// <summary>
        /// Afterwards target holds exactly the files and folders of source.
        /// </summary>
        public static void ReplaceDirectoryContent(DirectoryInfo source, DirectoryInfo target)
        {
            target.Create();
            foreach (var file in target.GetFiles())
            {
                file.Delete();
            }
            foreach (var folder in target.GetDirectories())
            {
                folder.Delete(true);
            }
            foreach (var file in source.GetFiles())
            {
                file.CopyTo(Path.Combine(target.FullName, file.Name));
            }
            foreach (var folder in source.GetDirectories())
            {
                ReplaceDirectoryContent(folder, new DirectoryInfo(Path.Combine(target.FullName, folder.Name)));
            }
        }
    }
}
