namespace pHixLink.Common.Tasks
{
    /// <summary>
    /// Reports the progress of a running task.
    /// </summary>
    public interface ITaskProgressManager
    {
    }
}
