/*
 * An advanced/basic toggle with one tooltip per state. It has separate events for state changes
 * and for user clicks, and both use ToggleAdvancedBasicButton.ToggleChangedEventHandler.
 */
namespace pHixLink.UIComponents
{
	public interface IToggleAdvancedBasicButton
	{
		ToggleAdvancedBasicButtonStateType StateNow { get; set; }

		string AdvancedTooltip { get; set; }

		string BasicTooltip { get; set; }

		event ToggleAdvancedBasicButton.ToggleChangedEventHandler OnToggleChangedEvent;

		event ToggleAdvancedBasicButton.ToggleChangedEventHandler OnToggleUserClickEvent;
	}
}
