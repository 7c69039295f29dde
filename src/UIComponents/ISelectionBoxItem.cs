/*
 * An entry in a selection box: an icon, a free Tag object and text content.
 */
using pHixLink.Images;
using System;

namespace pHixLink.UIComponents
{
	public interface ISelectionBoxItem
	{
		ImageType Icon { get; set; }

		object Tag { get; set; }

		String Content { get; set; }
	}
}
