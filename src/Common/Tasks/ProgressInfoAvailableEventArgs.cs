using System;

namespace pHixLink.Common.Tasks
{
    /// <summary>
    /// New progress information of a task.
    /// </summary>
    public class ProgressInfoAvailableEventArgs : EventArgs
    {
    }
}
