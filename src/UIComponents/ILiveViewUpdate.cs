/*
 * Exposes the device value IDs that a view wants updated live.
 */
using pHixLink.Device.Value;

namespace pHixLink.UIComponents
{
	public interface ILiveViewUpdate
	{
		DeviceValueID[] LiveValueIDs { get; }
	}
}
