/*
 * Describes one device model: its type and hardware subtype, firmware and hardware versions, and
 * the list of values it exposes. Values are looked up by DeviceValueID to get their description,
 * data type, translation or validation objects, and text forms. TranslateEventcode and
 * TranslateStatusCode turn raw 32-bit codes into text, and SetFirmware and SetHardware take main
 * and sub numbers and return a Boolean.
 */
using pHixLink.Device.Description;
using pHixLink.Device.Value;
using System;


namespace pHixLink.Device
{
    public interface IDevice
    {
        DeviceType TypeID { get; }
        HardwareType SubType { get; }

        Boolean SetFirmware(int mainNo, int subNo);
        SoftwareClass Firmware { get; }

        Boolean SetHardware(int mainNo, int subNo);
        HardwareClass Hardware { get; }

        IDeviceDesciption DeviceInfo { get; }
        IValueDescription[] GetAllSettings();
        IValueDescription[] GetAllCustomRegisters();
        IValueTranslateClass GetDataTransObjs(DeviceValueID tag);
        String[] DataTransValue(DeviceValueID tag, int value);
        string ValueToText(DeviceValueID tag, object value);
        ValueValidation.IValueValidation GetDataValidateObjs(DeviceValueID tag);

        IValueDescription[] GetDataObjs();
        IValueDescription GetDataObj(DeviceValueID tag);
        ValueDataType GetDataType(DeviceValueID tag);
        DeviceValueID[] GetDataObjTags();
        String[] GetDataObjTagNames();
        Boolean IsDataInDevice(DeviceValueID tag);

        ValueDataType GetType(DeviceValueID tag);
        string GetTagInfo(DeviceValueID tag);
        string[] GetTagsName();
        int GetMaxStringLength(ValueDataType deviceValueDataType);

        string TranslateEventcode(UInt32 value);
        string TranslateStatusCode(UInt32 value);
    }
}
