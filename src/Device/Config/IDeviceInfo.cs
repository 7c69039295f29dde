using System;
using pHixLink.Base.XML;

namespace pHixLink.Device.Config
{
    /// <summary>
    /// Device type and firmware kept with a saved file. ClearDataToDefault resets them as if
    /// nothing were known.
    /// </summary>
    public interface IDeviceInfo : IXmlClassConvert
    {
        /// <summary>
        /// The pHix type
        /// </summary>
        DeviceType Type { get; set; }

        /// <summary>
        /// Firmware of device
        /// </summary>
        SoftwareClass Firmware { get; set; }

        /// <summary>
        /// Clear all info to default as if no info are known
        /// </summary>
        void ClearDataToDefault();
    }
}
