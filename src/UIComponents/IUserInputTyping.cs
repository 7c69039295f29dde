/*
 * Typed input field contract where SetValue takes a value with its ValueDataType, GetValue returns
 * it as object, and validation, unit, format and a length limit shape the input.
 */
using System;
using pHixLink.Device;
using pHixLink.Device.Value;

namespace pHixLink.UIComponents
{

    internal interface IUserInputTyping
    {
        int MaxStringLength { get; set; }
        void SetValue(object value, ValueDataType valueType);
        object GetValue();
        UnitIDType Unit { get; set; }
        ValueDataType ValueType { get; set; }
        IUserInputTypingValidation ValueValidation { get; set; }
        ValueFormatType ViewFormat { get; set; }

        IUserInputTypingValidationInfoView ValidationInfoView { get; set; }
        event ValueTypingTextBox.ValueChangedEventHandler ValuesChanged;
    }
}
