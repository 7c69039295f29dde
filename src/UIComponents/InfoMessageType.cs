/*
 * Severity of an info message, Okay, Warning or Error, valued 0 to 2.
 */
namespace pHixLink.UIComponents
{
    public enum InfoMessageType
    {
        Okay,
        Warning,
        Error
    }
}
