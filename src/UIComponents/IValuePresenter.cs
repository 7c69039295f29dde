namespace pHixLink.UIComponents
{
	/// <summary>
	/// Implemented for dumb objects that can be placed presenting the state without any timers or existance.
	///
	/// For them the value must be supplied be a holder suppling the information.
	/// </summary>
	public interface IValuePresenter
    {
		/// <summary>
		/// Supply the check all the needed values for updateing the view
		/// </summary>
		void UpdateWithValue();
    }
}
