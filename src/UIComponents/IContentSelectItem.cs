/*
 * A selectable item with a free Tag, an ImageType icon, a read-only Image, a title, a description
 * and a settings UIElement.
 */
using pHixLink.Images;
using System;
using System.Windows;
using System.Windows.Media;

namespace pHixLink.UIComponents
{
	public interface IContentSelectItem
	{
		object Tag { get; set; }

		ImageType Icon { get; set; }

		ImageSource Image { get; }

		String Title { get; set; }

		String Description { get; set; }

		UIElement SettingsView { get; set; }
	}
}
