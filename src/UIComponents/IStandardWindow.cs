/*
 * Adds a size check and a SizeChanged handler to the base window contract.
 */
using System.Windows;

using pHixLink.Images;
using pHixLink.UIComponents.Controls;
using pHixLink.UISelection;
using System.Windows.Controls;
using pHixLink.Main;

namespace pHixLink.UIComponents
{
	interface IStandardWindow :IBaseWindow, IWindowTasksThreadSafe
	{
		void CheckSize();

		void window_SizeChanged(object sender, SizeChangedEventArgs e);
	}
}
