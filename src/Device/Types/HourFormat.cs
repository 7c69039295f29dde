/*
 * Clock format choice, with 0 for 24-hour time and 1 for am/pm.
 */
namespace pHixLink.Device.Types
{
    public enum HourFormat
    {
        Use24h = 0,
        Use_am_pm = 1,
    }
}
