/*
 * Updates a device's register plan to match new firmware, using a WPF window as the UI owner.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

namespace pHixLink.Device
{
    public interface IRegisterListFunction
    {      
        Task<Boolean> UpdateRegisterPlanAsync(SoftwareClass DeviceFirmwareNew, UpdateRegisterPlanType type, Window OwnerUI);
    }
}
