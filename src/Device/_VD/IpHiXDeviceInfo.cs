/*
 * Device info that also implements IXmlClassConvert, and adds a settable hardware subtype, device
 * ID and sensor info.
 */
using pHixLink.Base.XML;
using pHixLink.Device.Config;
using pHixLink.Device.Value;

namespace pHixLink.Device._VD
{
	public interface IpHiXDeviceInfo : IDeviceInfo, IXmlClassConvert
	{
		HardwareType SubType { get; set; }

		DeviceIDType DeviceID { get; set; }

		ISensorInfo SensorInfo { get; set; }
	}
}
// ReSharper restore InconsistentNaming
