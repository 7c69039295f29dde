/*
 * Awaitable callback type behind IVirtualDevice's DoUIUpdateWhileWaitingEvent, which lets the UI
 * refresh while work is waiting.
 */
using System.Threading.Tasks;


namespace pHixLink.Device
{
	public delegate Task DoUIUpdateWhileWaitingEventHandlerAsync();
}
