/*
 * Minimal contract that reports whether the object is currently connected.
 */
using pHixLink.Common.Tasks;
using pHixLink.Communication;
using pHixLink.Communication.Network;
using pHixLink.Device.Value;
using pHixLink.Device.XMLSerializer;

namespace pHixLink.Device
{
	public interface ICommunication
	{
		bool IsConnected();
	}
}
