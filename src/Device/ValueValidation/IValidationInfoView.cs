/*
 * Reports an error text against one device value ID, or against several IDs at once, together with
 * their supplier.
 */
using System;
using System.Collections.Generic;
using pHixLink.Device.Value;

namespace pHixLink.Device.ValueValidation
{
	public interface IValidationInfoView
	{
		void UpdateValidationInfo(IDeviceValueSupplier VD, DeviceValueID ID, String errorText);

		void UpdateValidationInfo(IDeviceValueSupplier VD, IEnumerable<DeviceValueID> IDs, String errorText);
	}
}
