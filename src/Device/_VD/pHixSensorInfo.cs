/*
 * Holds the device type and pH electrode type of the connected transmitter, filled by reading two
 * value IDs through whatever device is passed in. The two ID properties choose which values are
 * read and default to DeviceType and ElectrodeTypepH. UpdateFromDeviceAsync assigns the types only
 * after both reads have returned non-null, so a failed read leaves the earlier types in place.
 * Every member in the last region throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using pHixLink.Device.Config;
using pHixLink.Device.Value;
using pHixLink.Device._VD.Modbus;

namespace pHixLink.Device._VD
{
    /// <summary>
    /// The pHix type and electrode type of the connected device, read from it.
    /// </summary>
    public class pHixSensorInfo : ISensorInfo
    {
        /// <summary>
        /// Stays Empty until the first successful update.
        /// </summary>
        public DeviceType pHixType { get; set; } = DeviceType.Empty;

        /// <summary>
        /// Settable, so the read can point at another ID; the result is cast to DeviceType, so that
        /// ID has to yield one.
        /// </summary>
        public DeviceValueID pHixType_ID { get; set; } = DeviceValueID.DeviceType;

        /// <summary>
        /// Holds the enum's default value until the first successful update.
        /// </summary>
        public pHElectrodeType pHixpHType { get; set; }

        public DeviceValueID pHixpHType_ID { get; set; } = DeviceValueID.ElectrodeTypepH;

        /// <summary>
        /// Reads both types; false, with the types left as they were, when a read fails.
        /// </summary>
        public async Task<bool> UpdateFromDeviceAsync(IDeviceValueSupplier device)
        {
            // The reads run one after the other, and the second is made even when the first
            // returns null.
            var type = await device.ReadValueWaitforResultAsync(pHixType_ID);
            var electrode = await device.ReadValueWaitforResultAsync(pHixpHType_ID);
            // A null from either read counts as failure, and neither type is touched.
            if (type == null || electrode == null)
            {
                return false;
            }
            // The casts need the supplier to return these enum types. With VirtualDevice the
            // register table maps both default IDs to DeviceType and pHElectrodeType, so e.g. the
            // U16 at 0x0000 arrives as a DeviceType. Any other object type throws
            // InvalidCastException here.
            pHixType = (DeviceType)type.Value;
            pHixpHType = (pHElectrodeType)electrode.Value;
            return true;
        }

        #region Not used by this program

        /// <summary>
        /// Every member from here to the end throws NotSupportedException on any get, set or call.
        /// </summary>
        public HardwareAOSupported AO1_HW { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public DeviceValueID AO1_HW_ID { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public HardwareAOSupported AO2_HW { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public DeviceValueID AO2_HW_ID { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public pHBufferInfoMode BufferInfo { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public pHBufferTemperatureCompMode CompensationMode { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public DeviceValueID CompensationMode_ID { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public double MinRange { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public double MaxRange { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public double MinTemperatureRange { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public double MaxTemperatureRange { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public string ToText(IDeviceValueSupplier device) { throw new NotSupportedException(); }

        public ISensorInfo Clone() { throw new NotSupportedException(); }

        public void UpdateFromUserChange(IDeviceValueSupplier device) { throw new NotSupportedException(); }

        public bool WriteToInternalMemory(IDeviceValueSupplier device) { throw new NotSupportedException(); }

        public IEnumerable<ValueDataItem> ConvertReadFromDevice(IDeviceValueSupplier DV_S, IEnumerable<ValueDataItem> data) { throw new NotSupportedException(); }

        public IEnumerable<IValueDescription> ConvertToReadRequest(IDeviceValueSupplier device, IEnumerable<IValueDescription> virtualValues) { throw new NotSupportedException(); }

        public bool Equals(ISensorInfo other) { throw new NotSupportedException(); }

        #endregion
    }
}
