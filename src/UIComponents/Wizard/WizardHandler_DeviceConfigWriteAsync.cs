/*
 * Awaitable handler that returns a Boolean result of a device configuration write.
 */
using System;
using System.Threading.Tasks;

namespace pHixLink.UIComponents.Wizard
{
	public delegate Task<Boolean> WizardHandler_DeviceConfigWriteAsync();
}
