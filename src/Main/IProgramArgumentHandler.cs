/*
 * Asynchronously checks for program arguments, given the main function handler and the device
 * handler.
 */
using System;
using System.Threading.Tasks;

using pHixLink.Device;

namespace pHixLink.Main
{
	interface IProgramArgumentHandler
	{
		Task<Boolean> HasProgramArgumentsAsync(IMainFunctionHandler mainHandler, IVirtualDeviceHandler deviceHandler);
	}
}
