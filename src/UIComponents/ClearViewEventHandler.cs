/*
 * A parameterless delegate, used by IToggleExpandReduceMenu.OnClearViewEvent.
 */
namespace pHixLink.UIComponents
{
	public delegate void ClearViewEventHandler();
}
