using System;

namespace pHixLink.Common.Tasks
{
    /// <summary>
    /// Progress of a running task.
    /// </summary>
    public class TaskProgressEventArgs : EventArgs
    {
    }
}
