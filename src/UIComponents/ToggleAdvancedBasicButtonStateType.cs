/*
 * Advanced (0) or Basic (1) state of a toggle button.
 */
namespace pHixLink.UIComponents
{
    public enum ToggleAdvancedBasicButtonStateType
    {
        Advanced,
        Basic
    }
}
