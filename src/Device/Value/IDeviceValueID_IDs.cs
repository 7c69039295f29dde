using System;

namespace pHixLink.Device.Value
{
    /// <summary>
    /// Value is 0, so a description with no type set is a normal config value.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Normal config value
        /// </summary>
        Value = 0,
        ValueMinLimit,
        ValueMaxLimit,
    }

    public enum DeviceValueID_TAG
    {
        __NUMBER_TAG__ = 0,
        __VALUE_TO_UPGRADE__,
    }

    /// <summary>
    /// Members after PressTrans_PartNo are numbered implicitly, so inserting or removing one
    /// renumbers everything after it. Append new IDs at the end.
    /// </summary>
    public enum DeviceValueID
    {
        /// <summary>
        /// _Empty is 0, the default of an unset ID.
        /// </summary>
        _Empty = 0,
        _JustRemoveDeviceValue = 1,


        /// <summary>
        /// The explicit 2 anchors the sequence: PressTrans_SensInf_Type is 3 and
        /// PressTrans_SensInf_Model is 4.
        /// </summary>
        PressTrans_PartNo = 2,
        PressTrans_SensInf_Type,  //Read from the sensor EEPROM, never to write !!!! Sensor Type
        PressTrans_SensInf_Model,//Read from the sensor EEPROM, never to write !!!! pHix type

        Com_Baudrate, // Use force write when baud rate has been changed
        Com_Paritet, // Use force write when baud rate has been changed

        PressTrans_Status,

        Bootload_SoftwareDORDEREXProductTypeNo,

        Debug_PrintoutEnable,
        Settings_PreloadSettings,
        Scada_IDTag,
        Scada_Label,

        RunDeviceFunction,

        Name,
        ResetDevice,
        Std_SerialNo,
        PartNumber,
        LastSettingsChangeTimeView,
        RuntimeafterlastResetSecView,

        SecurityStatus,
        SecurityLogin,

        DeviceType,
        Std_SlaveID,

        FirmwareDetailsNumber,
        FirmwareBuildTime,
        FirmwareSection,
        HardwareVersion,

        DeviceChipSerial,

        ElectrodeType,
        ElectrodeTypepH,
        ElectrodeTypeDefault,
        ElectrodeTypepHDefault,

        pHRedox_HW_AO1,
        pHRedox_ConnectionStatus,
        pHRedox_OutputModeAO1,
        pHRedox_mA,

        DampingPV,// to converter

        Scaling4mA_pH,
        Scaling20mA_pH,
        Scaling_Offset_pH,

        Scaling4mA_mV,
        Scaling20mA_mV,
        Scaling_Offset_mV,

        /// <summary>
        /// Static offset for test and service
        /// </summary>
        pHDampedOffset,

        /// <summary>
        /// Static offset for test and service
        /// </summary>
        mVDampedOffset,

        AO1_mA,

        Temperature_HW_AO2,
        Temperature_ConnectionStatus,// DORDEREX READ_ONLY Must get new unit from device
        Temperature_OutputModeAO2,
        Temperature_mA,

        Scaling4mA_Temperature,
        Scaling20mA_Temperature,
        Scaling_Temperature_Offset,
        Scaling_TemperatureUnitType,

        TemperatureUnitType, // decide unit format it was Scaling_TemperatureUnitType

        TemperatureAO2,

        AO2_mA,

        OutputModeAO1_Fixed,
        OutputModeAO2_Fixed,

        Slope,
        ZeroPoint,

        Buffer_FileName,
        Buffer_Solution_Temperature,// Show
        Buffer_Temperature_Compensation_Mode,
        Buffer_Supplier,// Alias
        Buffer_Supplier_Name,// Original name, read only!!!!

        ATC_Buffer_Flag,
        MTC_Buffer_Flag,


        Buffer4_ATC,
        Buffer7_ATC,
        Buffer10_ATC,

        Buffer4_MTC,
        Buffer7_MTC,
        Buffer10_MTC,

        Buffer_Supplier_Live,
        Buffer_Supplier_Name_Live,// Original name, read only!!!!

        Buffer4_ATC_Live,
        Buffer7_ATC_Live,
        Buffer10_ATC_Live,

        Buffer4_MTC_Live,
        Buffer7_MTC_Live,
        Buffer10_MTC_Live,

        Buffer4_Reference1,
        Buffer7_Reference2,
        Buffer10_Reference3,

        Buffer_Temperature_ATC,

        Buffer_Solution_Temperature_Default,

        Buffer4_Default,
        Buffer7_Default,
        Buffer10_Default,

        Buffer4_Reference1_Read,
        Buffer7_Reference2_Read,
        Buffer10_Reference3_Read,

        DORDEREXLogin,
        FactoryReset_Default,

        Restart_Device,
        LiquidGnd_HW,
        LiquidGnd,


        Ring_Status_Enable,
        Ring_Status_Value,
        Tilt_Status_Enable,
        Tilt_Status_Value,


        /// <summary>
        /// Internal value to show limited config to user and hide advanced user setup
        /// </summary>
        PC_ApplicationModeInUse,
    }

    /// <summary>
    /// Per-value write options: NoRetry and a wait in milliseconds after the write.
    /// </summary>
    public interface ISpecialWriteSetupClass
    {
        bool NoRetry { get; }
        int WaitAfter_mS { get; }

        ISpecialWriteSetupClass Clone();
    }

    /// <summary>
    /// A tracked value that can be marked as dirty when the value has been modified
    /// </summary>
    public interface ITrackedValue
    {
        /// <summary>
        /// Whether the tracked value has been marked as modified
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// Marks the tracked value as dirty
        /// </summary>
        void SetDirty();
    }
}
