/*
 * Wait times as enum values whose number is the duration: Time_ms counts milliseconds, Time_s
 * counts seconds, and -1 means none.
 */
namespace pHixLink.Communication
{
    public enum Time_ms
    {
        None = -1,
        _500ms = 500,
        _1s = 1000,
        _10s = 1000 * 10
    }

    public enum Time_s
    {
        None = -1,
        _10s = 10,
        _1min = 60,
        _2min = 60 * 2,
        _5min = 60 * 5,
        _8Min = 60 * 8,
    }
}
