/*
 * Mouse (0) or Touch (1) input mode for a toggle button.
 */
namespace pHixLink.UIComponents
{
    public enum ToggleTouchMouseModeButtonStateType
        {
        Mouse,
        Touch
        }
}
