/*
 * Adds two more attached IDs, one for decimals and one for conversion.
 */
using pHixLink.Device.Value;

namespace pHixLink.UIComponents
{
	public interface IUIDeviceValueScaledPresenter : IUIDeviceValuePresenterDepended
	{
		DeviceValueID AttachedDeviceDecimalID { get; set; }

		DeviceValueID AttachedDeviceConvertID { get; set; }
	}
}
