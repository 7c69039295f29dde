/*
 * A date picker that is set up with a year range and a starting selection.
 */
using System;

namespace pHixLink.UIComponents
{
	public interface IDatePicker : IDateTimePicker
	{
		void InitDateTimeSelections(Int32 startYear, Int32 stopYear, DateTime startSelection);

		DateTime PickedDate { get; set; }
	}
}
