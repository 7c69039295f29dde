/*
 * Adds a default label text to a presenter that is tied to one main value.
 */
using System;

namespace pHixLink.UIComponents
{
	public interface IUIDeviceValueLabelPresenterDepended : IUIDeviceValuePresenterDepended
	{
		String AttachedDeviceInputLabelDefault { get; set; }
	}
}
