/*
 * UI sections grouped by name prefix into Config, ApplicationWizard, LiveView or Live, and
 * Software groups, with None as the zero default.
 */
namespace pHixLink.UISelection
{
    public enum UISelectionType
    {
        None,
        Config_Overview,
        Config_Output_Scaling_pH,
        Config_Output_Scaling_Redox,
        Config_Communication,
        Config_Test,

        Config_BufferSettings,

        ApplicationWizard_Start,

        LiveView_Start,
        LiveView_Output_Scaled,
        Live_BufferAdjusmet,

        LiveView_Status,

        Software_Settings,
        Software_UserSettings

    }
}
