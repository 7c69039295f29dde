/*
 * Callback that carries the expand or reduce state the toggle now has.
 */
namespace pHixLink.UIComponents
{
    public delegate void ToggleExpandReduceChangedEventHandler(ToggleExpandReduceButtonStateType stateNow);
}
