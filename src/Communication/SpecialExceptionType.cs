/*
 * Codes a device may send back instead of a normal reply, mostly asking the caller to wait.
 * DriverError, at -1, can never come from a single byte.
 */
namespace pHixLink.Communication
{
    public enum SpecialExceptionType
    {
        DriverError             = -1,
        WaitForReset            = 0x0E,
        WaitForFinishMax5s      = 0xFC,
        OnlyAnInforead          = 0xFD,
        WaitForFinishMax60s     = 0xFE,
        WaitForFinishMax5Min    = 0xFF,
    }
}
