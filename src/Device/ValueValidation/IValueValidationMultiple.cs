/*
 * A check of one value that also takes its unit, with SoftwareRange entries and error text.
 */
using System;

namespace pHixLink.Device.ValueValidation
{
	public interface IValueValidationMultiple
	{
		SoftwareRange[] Supports { get; }

		String ErrorText { get; }

		Boolean IsOkay(Object valueToValidate, UnitIDType unit);
	}
}
