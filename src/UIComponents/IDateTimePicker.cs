/*
 * Base for the pickers: a change event that takes no arguments, and a flag to show labels.
 */
using System;

namespace pHixLink.UIComponents
{
	public interface IDateTimePicker
	{
		event IDateTimePickerChanged DateTimeChangeEvent;

		Boolean ShowLabels { get; set; }
	}

	public delegate void IDateTimePickerChanged();
}
