/*
 * Two states for a menu button: Show (0) or Hide (1).
 */
namespace pHixLink.UIComponents
{
    public enum ShowMenuButtonStateType
    {
        Show,
        Hide
    }
}
