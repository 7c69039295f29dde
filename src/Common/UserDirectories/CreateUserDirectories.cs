using System.Collections.Generic;
using System.IO;

namespace pHixLink.Common.UserDirectories
{
    /// <summary>
    /// Creates each of the given folders that is missing.
    /// </summary>
    public class CreateUserDirectories
    {
        public CreateUserDirectories(IEnumerable<string> directories)
        {
            foreach (var directory in directories)
            {
                Directory.CreateDirectory(directory);
            }
        }
    }
}
