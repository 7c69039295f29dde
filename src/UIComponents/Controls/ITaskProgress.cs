/*
 * Progress display contract that reports successes against a total, toggles the cancel button,
 * count and text, and receives its progress manager.
 */
using pHixLink.Common.Tasks;

namespace pHixLink.UIComponents.Controls
{
    interface ITaskProgress
    {
        ITaskProgressManager ProgressManager { set; }
        void ReportTaskProgress(int itemsSuccessful, int totalItems);
        bool ShowCancelButton { set; }
        bool ShowCount { get; set; }
        bool ShowText { set; }
        string Text { set; }
    }
}
