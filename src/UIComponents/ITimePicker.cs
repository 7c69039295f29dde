/*
 * A time picker with a TimeUnit display format and a picked DateTime.
 */
using System;
 
namespace pHixLink.UIComponents
{
	public interface ITimePicker : IDateTimePicker
	{
		void InitDateTimeSelections(DateTime startSelection);

		TimeUnit DisplayFormat { get; set; }

		DateTime PickedTime { get; set; }
	}
}
