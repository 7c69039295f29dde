/*
 * Configuration transfer contract. It saves configuration info either asynchronously or to a given
 * URL, reads it from the device, and writes it back, or writes the custom factory-reset settings.
 * A WPF window is passed as owner for any UI that appears.
 */
using pHixLink.Base.XML;
using pHixLink.Device.XMLSerializer;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace pHixLink.Device
{
    public interface IConfigFunction
    {
        Task<bool> SaveConfigurationAsync(IContentInfoXml ConfigInfo);
        Boolean SaveConfiguration(IContentInfoXml ConfigInfo, string url);
        Task<bool> ReadConfigurationFromDeviceAsync(Window OwnerUI);
        Task<Boolean> WriteConfigurationToDeviceAsync(Window OwnerUI);
        Task<bool> WriteFResetCustomToDeviceAsync(Window OwnerUI);
    }
}
