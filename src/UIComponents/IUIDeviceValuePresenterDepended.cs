/*
 * A presenter bound to one main ID, plus a read-only array of the IDs it depends on.
 */
using pHixLink.Device.Value;

namespace pHixLink.UIComponents
{
	public interface IUIDeviceValuePresenterDepended : IUIDeviceValuePresenter
	{
		DeviceValueID AttachedDeviceValueID { get; set; }

		DeviceValueID[] AttachedDeviceValueDependedIDs { get; }
	}
}
