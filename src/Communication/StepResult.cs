/*
 * Outcome of one step, or of the whole task it belongs to, including cancellation.
 */
namespace pHixLink.Communication
{
    public enum StepResult
    {
        StepSucceeded,
        StepFailed,
        TaskSucceeded,
        TaskFailed,
        TaskCanceled
    }
}
