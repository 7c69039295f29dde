using System.Threading.Tasks;
using pHixLink.Common.Tasks;

namespace pHixLink.Device
{
    /// <returns>If value change</returns>
    public delegate Task<bool> VirtualDeviceHandler_CallBackWhenFinishAsync(
        IVirtualDeviceHandler sender, ProgressInfoStepResult result);
}
