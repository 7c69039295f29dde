using System.Threading.Tasks;
using pHixLink.Common.Tasks;

namespace pHixLink.Device
{
    /// <returns>If value change</returns>
    public delegate Task<bool> VirtualDeviceHandler_CallBackWhenFinishAsync(
        IVirtualDeviceHandler sender, ProgressInfoStepResult result);

    /// <summary>
    /// ConnectedUpdate is 0, so an unset plan type means a connected update.
    /// </summary>
    public enum UpdateRegisterPlanType
    {
        ConnectedUpdate = 0,
        LoadFromFile,
        ReloadAllOnDeviceTypeChange,
    }
}
