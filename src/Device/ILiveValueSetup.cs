/*
 * Sets up one value for live display: its name and the DeviceValueIDs of the value itself and of
 * its unit, decimals, conversion, label and status bits.
 */
using pHixLink.Device.Value;
using System;

namespace pHixLink.Device
{
    public interface ILiveValueSetup
    {
        String Name { get; set; }
        DeviceValueID ValueID { get; set; }
        DeviceValueID UnitID { get; set; }
        DeviceValueID DecimalID { get; set; }
        DeviceValueID ConvertID { get; set; }
        DeviceValueID LabelID { get; set; }

        DeviceValueID StatusBitsID { get; set; }
        DeviceValueID AlarmStatusBitsID { get; set; }
    }
}
