/*
 * Dialog choices with their preselection. Size is 6, the number of members listed before it.
 */
namespace pHixLink.UIComponents
{
	public enum ChoiceType
	{
		None, YesNo_NoSelected, YesNo_YesSelected, OkCancel_CancelSelected, OkCancel_OkSelected, Ok_OkSelected,
		Size
	}
}
