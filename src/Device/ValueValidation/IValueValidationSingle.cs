/*
 * A check of one value on its own, with SoftwareRange entries and error text.
 */
using System;

namespace pHixLink.Device.ValueValidation
{
	public interface IValueValidationSingle
	{
		SoftwareRange[] Supports { get; }

		String ErrorText { get; }

		Boolean IsOkay(Object valueToValidate);
	}
}
