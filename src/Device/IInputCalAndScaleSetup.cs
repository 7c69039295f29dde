/*
 * Setup for calibrating and scaling an input signal: input type and units, a correction maximum,
 * and labels for the scale ends. Its DeviceValueID keys name the device values that hold scale
 * zero and max, calibration zero and max, the unit, and the decimal setting.
 */
using pHixLink.Device.Value;
using System;

namespace pHixLink.Device
{
    public interface IInputCalAndScaleSetup
    {
        pHixLink.Device.Signal.SignalType InputType { get; set; }
        string InputUnit { get; set; }
        string OutputUnit { get; set; }
        Double CorrectionCalAndScaleMaxValue { get; set; }

        String ScaleZeroLabel { get; set; }
        String ScaleMaxLabel { get; set; }
        DeviceValueID ScaleZeroValueID { get; set; }
        DeviceValueID ScaleMaxValueID { get; set; }
        DeviceValueID CalibrationZeroValueID { get; set; }
        DeviceValueID CalibrationMaxValueID { get; set; }
        DeviceValueID UnitID { get; set; }
        DeviceValueID DecimalSetupValueID { get; set; }
    }
}
