/*
 * Awaitable callback type that reports a communication result for the given virtual device.
 */
using System.Threading.Tasks;
using pHixLink.Communication.Result;


namespace pHixLink.Device
{
	public delegate Task CommunicationResultEventHandlerAsync(IVirtualDevice VD, CommunicationResultArgs arg);
}
