/*
 * Screens to build, valued 0 to 6; the trailing Size equals 7, their count.
 */
namespace pHixLink.UIComponents
{
    public enum ViewModeUIBuilder
    {
        ShowBlankScreen,
        AppsBasicView,
        AdvancedConfig,
        LiveView,
        LogView,
        Wizard,
        SoftwareSettings,
        Size
    }
}
