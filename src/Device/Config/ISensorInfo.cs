/*
 * Holds the sensor's hardware identity and measuring ranges on the PC side. Most settings come
 * paired with a DeviceValueID property that names the device value behind them. An implementation
 * can be refreshed from the device asynchronously, changed from user edits and written back. It
 * also converts a list of virtual value descriptions into read requests, and converts the data
 * items read back. ISensorRangeInfo follows the same pattern for a single range and its unit, and
 * also converts to XML.
 */
using System;
using System.Collections.Generic;
using pHixLink.Base.XML;
using pHixLink.Device._VD;
using pHixLink.Device._VD.Modbus;
using pHixLink.Device.Value;

namespace pHixLink.Device.Config
{
    /// <summary>
    /// Implementing IEquatable means two sensor infos can be compared with Equals.
    /// </summary>
    public interface ISensorInfo : IEquatable<ISensorInfo>
    {
        /// <summary>
        /// The pHix type
        /// </summary>
        DeviceType pHixType { get; set; }

        /// <summary>
        /// Names the device value that pHixType is read from and written to.
        /// </summary>
        DeviceValueID pHixType_ID { get; set; }


        pHElectrodeType pHixpHType { get; set; }

        DeviceValueID pHixpHType_ID { get; set; }


        /// <summary>
        /// HW2 AO1
        /// </summary>
        HardwareAOSupported AO1_HW { get; set; }

        DeviceValueID AO1_HW_ID { get; set; }

        /// <summary>
        /// HW4 AO2
        /// </summary>
        HardwareAOSupported AO2_HW { get; set; }

        DeviceValueID AO2_HW_ID { get; set; }

        /// <summary>
        /// HW1 02 = Display
        /// </summary>
        pHBufferInfoMode BufferInfo { get; set; }

        /// <summary>
        /// HW1 01 ATC MTC
        /// </summary>
        pHBufferTemperatureCompMode CompensationMode { get; set; }

        DeviceValueID CompensationMode_ID { get; set; }

        double MinRange { get; set; }

        double MaxRange { get; set; }


        double MinTemperatureRange { get; set; }

        double MaxTemperatureRange { get; set; }


        string ToText(IDeviceValueSupplier device);
        ISensorInfo Clone();
        System.Threading.Tasks.Task< bool> UpdateFromDeviceAsync(IDeviceValueSupplier device);
        void UpdateFromUserChange(IDeviceValueSupplier device);

        bool WriteToInternalMemory(IDeviceValueSupplier device);

        System.Collections.Generic.IEnumerable<ValueDataItem> ConvertReadFromDevice(IDeviceValueSupplier DV_S, System.Collections.Generic.IEnumerable<ValueDataItem> data);
        /// <summary>
        /// Takes a sequence and returns a sequence, so one call can map several virtual values into
        /// requests at once.
        /// </summary>
        System.Collections.Generic.IEnumerable<IValueDescription> ConvertToReadRequest(IDeviceValueSupplier device, System.Collections.Generic.IEnumerable<IValueDescription> virtualValues);
    }

    /// <summary>
    /// Unlike ISensorInfo, this type also implements IXmlClassConvert.
    /// </summary>
    public interface ISensorRangeInfo : IXmlClassConvert, IEquatable<ISensorRangeInfo>
    {
        double Range { get; set; }

        int RangeUnit { get; set; }

        string RangeToText(IDeviceValueSupplier device);

        string ToText(IDeviceValueSupplier device);
        ISensorRangeInfo Clone();

        System.Threading.Tasks.Task<bool> UpdateFromDeviceAsync(IDeviceValueSupplier device);

        bool initiateScalingValue(IDeviceValueSupplier device);

        void UpdateFromUserChange(IDeviceValueSupplier device);

        bool WriteToInternalMemory(IDeviceValueSupplier device);


        System.Collections.Generic.IEnumerable<ValueDataItem> ConvertReadFromDevice(IDeviceValueSupplier DV_S, System.Collections.Generic.IEnumerable<ValueDataItem> data);
        System.Collections.Generic.IEnumerable<IValueDescription> ConvertToReadRequest(IDeviceValueSupplier device, System.Collections.Generic.IEnumerable<IValueDescription> virtualValues);
    }

    public enum ReadWriteType
    {
        /// <summary>
        /// ReadOnly is 0 and ReadWrite is 1.
        /// </summary>
        ReadOnly = 0x000,
        ReadWrite = 0x001,
    }

    public enum SecurityType
    {
        /// <summary>
        /// None is 0, so a default SecurityType value means no security type.
        /// </summary>
        None = 0x0000,
        DORDEREX = 0x0001
    }


}
