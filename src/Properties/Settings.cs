using System.Configuration;

namespace pHixLink.Properties
{
    /// <summary>
    /// The user's settings, kept between runs.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings m_Default = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return m_Default; }
        }

        /// <summary>
        /// True until the settings of the older installation are imported or the user declines them.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool IsImportRequired_BckComp
        {
            get { return (bool)this[nameof(IsImportRequired_BckComp)]; }
            set { this[nameof(IsImportRequired_BckComp)] = value; }
        }
    }
}
