/*
 * An expand/reduce toggle with a state, an Angle, one tooltip per state, and separate events for
 * changes and user clicks.
 */
using System;

namespace pHixLink.UIComponents
{
	public interface IToggleExpandReduceButton
	{
		ToggleExpandReduceButtonStateType StateNow { get; set; }

		Double Angle { get; set; }

		string ExpandTooltip { get; set; }

		string ReduceTooltip { get; set; }

		event ToggleExpandReduceChangedEventHandler OnToggleChangedEvent;

		event ToggleExpandReduceChangedEventHandler OnToggleUserClickEvent;
	}


	/// <summary>
	/// The menu variant adds a clear button that can be shown or hidden, and a parameterless clear
	/// event.
	/// </summary>
	public interface IToggleExpandReduceMenu : IToggleExpandReduceButton
	{
		event ClearViewEventHandler OnClearViewEvent;

		Boolean ShowClearButton { get; set; }
	}
}
