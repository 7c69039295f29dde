/*
 * Adds another attached device value ID, for manipulation, to a dependent presenter.
 */
using pHixLink.Device.Value;

namespace pHixLink.UIComponents
{
	public interface IUIDeviceValueManipulationPresenter : IUIDeviceValuePresenterDepended
	{
		DeviceValueID AttachedDeviceValueManipulationID { get; set; }
	}
}
