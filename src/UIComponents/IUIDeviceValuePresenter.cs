/*
 * A presenter that receives its supplier and validation view through write-only properties. It
 * redeclares AttachedDeviceValueIDs with a setter, which hides the get-only IUIDeviceValue member.
 */
using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;
using System.Collections.Generic;

namespace pHixLink.UIComponents
{
	public interface IUIDeviceValuePresenter : IUIDeviceValue, IValuePresenter
	{
		IValidationInfoView AttachedValidationInfoView { set; }

		IDeviceValueSupplier AttachedDeviceValueSupplier { set; }

		IEnumerable<DeviceValueID> AttachedDeviceValueIDs { get; set; }
	}
}
