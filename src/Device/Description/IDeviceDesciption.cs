using pHixLink.Device.Application;
using pHixLink.Device.Value;

namespace pHixLink.Device.Description
{
    /// <summary>
    /// owner of connection to a DataObjectStorage
    /// </summary>
    public interface IDeviceDesciption : pHixLink.Device.Config.IConfigUpgrade
    {
        string DeviceDesciptionErrorMessage { get; }

        /// <param name="firmware">Odd number 0x2001 for device user, even number device bootloder, 0x0000,0x0002..for bootload i FW4</param>
        bool IsFirmwareSupported(SoftwareClass firmware);

        /// <summary>
        /// Firmware class for DeviceType, can return more than one DeviceType variations
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        SoftwareClass GetNewestSoftware(HardwareType type);

        /// <summary>
        /// The second overload limits the list to one hardware type.
        /// </summary>
        System.Collections.Generic.IEnumerable<SoftwareClass> GetKnownFirmwares(bool OnlyNewest);
        System.Collections.Generic.IEnumerable<SoftwareClass> GetKnownFirmwares(bool OnlyNewest, HardwareType type);

        /// <summary>
        /// Select the funktional presentation to selected device
        /// </summary>
        /// <returns>Return true if value change</returns>
        bool SetFirmware(int mainNo, int subNo);

        SoftwareClass Firmware { get; }

        DeviceType TypeID { get; }
        HardwareType SubType { get; }


        /// <returns>Return true if value change</returns>
        bool SetHardware(int mainNo, int subNo);


        /// <returns>Return true if value change</returns>
        bool SetHardwareOutput(pHixLink.Device._VD.SignalOutputType output);
        /// <summary>
        /// A setter exists beside SetHardwareOutput, but only SetHardwareOutput reports whether the
        /// value changed.
        /// </summary>
        pHixLink.Device._VD.SignalOutputType HardwareOutput { get; set; }

        HardwareClass Hardware { get; }


        IValueDescription[] GetDataObjsAllSW();

        IValueDescription[] DataObjsUsed { get; }

        /// <summary>
        /// IDs read when a device connects. IDsToCashOnConnect returns a subset of these.
        /// </summary>
        DeviceValueID[] IDsToUpdateOnConnect();

        /// <summary>
        /// Get configuration values to cash and handle as old configuration file
        /// Values also included in IDsToUpdateOnConnect
        /// </summary>
        /// <returns></returns>
        DeviceValueID[] IDsToCashOnConnect();

        IValueTranslateClass[] TransArray { get; }

        /// <summary>
        /// Internal validation of minimum value constrains
        /// </summary>
        Device.ValueValidation.IValueValidation[] ValidateArray { get; }

        /// <summary>
        /// Turns raw 32-bit event and status codes into text.
        /// </summary>
        string TranslateEventcode(uint value);

        string TranslateStatusCode(uint value);

        /// <summary>
        /// Available presets depend on device values, so the supplier is passed per call.
        /// </summary>
        Device.Application.IApplicationsDescription ApplicationInfo(IDeviceValueSupplier device);
       
    }
}
