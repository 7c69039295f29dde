/*
 * Awaitable callback type run during a sync from the device; it receives the virtual device and
 * progress info.
 */
using System.Threading.Tasks;
using pHixLink.Common.Tasks;


namespace pHixLink.Device
{
	public delegate Task SyncOfConfigFromDeviceEventHandlerAsync(IVirtualDevice VD, ProgressInfoAvailableEventArgs arg);
}
