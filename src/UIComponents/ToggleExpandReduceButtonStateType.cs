/*
 * Expand (0) or Reduce (1) state of a toggle button.
 */
namespace pHixLink.UIComponents
{
    public enum ToggleExpandReduceButtonStateType
    {
        Expand,
        Reduce
    }
}
