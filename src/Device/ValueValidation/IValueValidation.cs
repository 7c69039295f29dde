/*
 * A validator first answers IsValidationForThis for an ID, then Validate returns a String, and
 * GetErrorText returns the text for an ID.
 */
using System;
using pHixLink.Device.Value;

namespace pHixLink.Device.ValueValidation
{
	public interface IValueValidation
	{
		Boolean IsValidationForThis(DeviceValueID ID);

		String Validate(DeviceValueID id, Object valueToValidate, IDeviceValueSupplier DV_S);

		String GetErrorText(DeviceValueID ID);
	}
}
