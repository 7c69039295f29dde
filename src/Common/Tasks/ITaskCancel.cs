namespace pHixLink.Common.Tasks
{
    /// <summary>
    /// A task that can be cancelled.
    /// </summary>
    public interface ITaskCancel
    {
    }
}
