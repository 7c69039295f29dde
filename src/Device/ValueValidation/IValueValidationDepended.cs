/*
 * A check that judges one value against the device and against all other values being validated.
 */
using System;

namespace pHixLink.Device.ValueValidation
{
	public interface IValueValidationDepended
	{
		SoftwareRange[] Supports { get; }

		String ErrorText { get; }

		Boolean IsOkay(ValidationValue valueToValidate, IDeviceValueSupplier device, ValidationValue[] valuesToValidate);
	}
}
