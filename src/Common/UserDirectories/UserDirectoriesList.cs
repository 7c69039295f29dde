using System.Collections.Generic;
using System.IO;

namespace pHixLink.Common.UserDirectories
{
    /// <summary>
    /// The folders the program keeps for the user: its configuration and log folders, and any merged in.
    /// </summary>
    public static class UserDirectoriesList
    {
        private static List<string> m_AllListUsrList;

        public static List<string> AllListUsrList
        {
            get
            {
                if (m_AllListUsrList == null)
                {
                    m_AllListUsrList = new List<string> { AppConst.UserConfigFilesSavePath(), AppConst.UserLogFilesSavePath() };
                }
                return m_AllListUsrList;
            }
        }

        /// <summary>
        /// Adds directory/subFolder to the list when it is not listed yet.
        /// </summary>
        public static void MergeDirectories(string directory, string subFolder)
        {
            var path = Path.Combine(directory, subFolder);
            if (!AllListUsrList.Contains(path))
            {
                AllListUsrList.Add(path);
            }
        }
    }
}
