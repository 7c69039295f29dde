/*
 * Outcome of unpacking a reply: error, okay, or a request to wait for a stated time.
 */
namespace pHixLink.Communication
{
    public enum TryUnPackResult
    {
        Error = 0,
        Okay = 1,
        Wait_20SecondForReset = 2,
        Wait_5SecondOrOkayException = 3,
        Wait_60SecondOrOkayException = 4,
        Wait_5MinuteOrOkayException = 5
    }
}
