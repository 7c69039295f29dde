namespace pHixLink.Common.Tasks
{
    /// <summary>
    /// The result of one step of a task.
    /// </summary>
    public class ProgressInfoStepResult
    {
    }
}
