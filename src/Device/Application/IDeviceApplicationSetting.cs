using System;
namespace pHixLink.Device.Application
{
    /// <summary>
    /// The selected preset plus a raw 32-bit Setting word. Version is read-only, so each
    /// implementation fixes its own.
    /// </summary>
    public interface IDeviceApplicationSetting
    { 
        ApplicationType Selected { get; set; }
        ushort Version { get; }
        uint Setting { get; set; }

        void SaveInDevice(IDeviceValueSupplier DV_S);
        IDeviceApplicationSetting LoadFromDevice(IDeviceValueSupplier DV_S);
        IDeviceApplicationSetting GetSelectionSaved(IDeviceValueSupplier DV_S);

        /// <summary>
        /// Help method to get all supported values
        /// </summary>
        /// <param name="DV_S"></param>
        /// <returns></returns>
        ApplicationType[] SelectionsSupported(IDeviceValueSupplier DV_S);

        IDeviceApplicationSetting Copy(int number = 0);

        string Info(IDeviceValueSupplier DV_S);

        /// <summary>
        /// Is Setting supported (ui Selection in main view)
        /// </summary>
        /// <param name="DV_S"></param>
        /// <returns></returns>
        bool IsSupported(IDeviceValueSupplier DV_S);
    }
}
