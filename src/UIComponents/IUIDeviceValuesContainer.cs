/*
 * A window-level container of device value controls. It is given a supplier and a validation view,
 * shows itself asynchronously in a view mode, and takes updated values as a dictionary keyed by
 * DeviceValueID.
 */
using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;
using pHixLink.UIComponents;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace pHixLink.UIComponents
{
    public interface IUIDeviceValuesContainer : IUIFieldValidator, IUIDeviceValue
	{
		IDeviceValueSupplier AttachedDeviceValueSupplier { get; set; }

		IValidationInfoView AttachedValidationInfoView { get; set; }

		Task ShowWindowAsync(ViewModeType viewMode = ViewModeType.None);

		void ProcessUpdatedValues(Dictionary<DeviceValueID, object> values);
	}
}
