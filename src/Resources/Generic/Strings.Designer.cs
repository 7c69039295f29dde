using System.Resources;

namespace pHixLink.Resources.Generic
{
    /// <summary>
    /// The texts of Strings.resx, looked up for the user interface culture.
    /// </summary>
    public class Strings
    {
        private static ResourceManager m_ResourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (m_ResourceManager == null)
                {
                    m_ResourceManager = new ResourceManager("pHixLink.Resources.Generic.Strings", typeof(Strings).Assembly);
                }
                return m_ResourceManager;
            }
        }

        public static string Global_Off
        {
            get { return ResourceManager.GetString("Global_Off"); }
        }

        public static string Global_On
        {
            get { return ResourceManager.GetString("Global_On"); }
        }

        public static string Global_UnknownType
        {
            get { return ResourceManager.GetString("Global_UnknownType"); }
        }
    }
}
