/*
 * Window operations a caller can request: close, bring into view, focus and set topmost.
 */
using System.Windows;


namespace pHixLink.UIComponents.Controls
{
    public interface IWindowTasksThreadSafe
    {
		void CloseWindow();
		void BringWindowInView();
		void FocusWindow();
		void SetWindowTopmost(bool topmost);

	}
}
