/*
 * Seconds (0) or minutes (1), used for time picker display and base-count settings.
 */
namespace pHixLink.UIComponents
{
    public enum TimeUnit
    {
        sec,
        min
    }
}
