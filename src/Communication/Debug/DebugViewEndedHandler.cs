/*
 * Awaitable callback type that ShowDebug takes so the caller learns when the debug view has ended.
 */
using System.Threading.Tasks;


namespace pHixLink.Communication.Debug
{
	public delegate Task DebugViewEndedHandlerAsync();
}
