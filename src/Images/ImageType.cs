/*
 * Identifiers for window icons and UI images that are looked up through IImageContainer. _None is
 * 0, so it is the default of an unset field.
 */
namespace pHixLink.Images
{
	public enum ImageType
	{
		_None,
		Icon_ApplicationWindow,
		Icon_ChartViewWindow,
		Icon_MainProgramWindow,
		Icon_PopUpWindow,
		Icon_PrinterSelectionWindow,
		Icon_WizardWindow,
		UI_Indication_Alarm_ON,
		UI_Indication_Alarm_OFF,
		UI_Indication_Status_ON,
		UI_Indication_Status_OFF,
		UIStatus_ImageIsMissing,
		UITest_NoImageError,
		UI_Application_Warning,
		UI_OpenConfiguration_Search,
		UI_K114_RS485_Back
	}
}
