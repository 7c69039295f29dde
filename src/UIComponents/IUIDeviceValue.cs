/*
 * Base for UI parts that are bound to device values: their IDs, a live-view flag and a
 * ValuesChanged event.
 */
using pHixLink.Device.Value;
using System;
using System.Collections.Generic;


namespace pHixLink.UIComponents
{
	public interface IUIDeviceValue
	{
		IEnumerable<DeviceValueID> AttachedDeviceValueIDs { get; }

		Boolean IsLiveView { get; set; }

		event ValueChangedEventHandler ValuesChanged;
	}
}
