/*
 * Base window contract: a closed flag, mouse handlers for dragging and for double-click minimize
 * or maximize, and SetOwner, which returns a Window.
 */
using System;
using System.Windows;

using pHixLink.Images;
using pHixLink.UIComponents.Controls;
using pHixLink.Main;
using System.Windows.Input;

namespace pHixLink.UIComponents
{
	interface IBaseWindow : IWindowTasksThreadSafe
	{
		Boolean IsClosed { get; }

		void DoDraggingStuff(Object sender, MouseButtonEventArgs e);

		void MinMaxWindowMouseDoubleClick(Object sender, MouseButtonEventArgs e);

		Window SetOwner(Window owner);
	}
}
