using System;
using System.Threading.Tasks;
using pHixLink.UIComponents.Device;
using pHixLink.UIComponents._UIBase;

namespace pHixLink.UIComponents
{
    /// <summary>
    /// Add UI Elements to the implementing dynamically. Get raw values from the device implement
    /// for all values inside by available IDeviceValueSupplier.
    /// </summary>
    public interface IUIDeviceValuesContainerHelper : IUIDeviceValuesContainer, IUIFieldValidator, IUIDeviceValue, ILiveViewUpdate
	{
        /// <summary>
        /// Read all the fields that are added by one of the registerUI_XXX (e.g. RegisterUIInputLabel)
        /// </summary>
        Task ReadAllFromDeviceAsync();

        /// <summary>
        /// Cleans the up before close.
        /// </summary>
        void CleanUpBeforeClose();
        /// <summary>
        /// Registers the ui device value tree node base.
        /// </summary>
        /// <param name="uiElement">The ui element.</param>
        void RegisterUI_DeviceValueTreeNodeBase(pHixLink.UIComponents.Device.DeviceValueTreeNodeBase uiElement);

        /// <summary>
        /// Registers a input field label.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="inputLabelNumberID">Id and ui Value for the device value.</param>
        /// <param name="defaultText">Text to show if the deviceValue can not be determined.</param>
        void RegisterUI_InputLabel(IUIDeviceValueLabelPresenterDepended uiElement, pHixLink.Device.Value.DeviceValueID inputLabelNumberID, string defaultText);

        /// <summary>
        /// Register for value updates
        /// </summary>
        void RegisterUI_LiveValueTextBlock(LiveValueTextBlock uiElement, pHixLink.Device.Value.DeviceValueID valueID);
        /// <summary>
        /// Register for value updates with view formating
        /// </summary>
        void RegisterUI_LiveValueTextBlock(LiveValueTextBlock uiElement, pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.ValueFormatType ViewFormat);
        /// <summary>
        /// Register for value updates
        /// </summary>
        void RegisterUI_LiveValueLabel(LiveValueLabel uiElement, pHixLink.Device.Value.DeviceValueID valueID, int decimalSeparetor);

        /// <summary>
        /// Register for value updates
        /// </summary>
        void RegisterUI_LiveValueLabelTranslate(LiveValueLabelTranslate uiElement, pHixLink.Device.Value.DeviceValueID valueID);

        /// <summary>
        /// Register for value updates with view formating
        /// </summary>
        void RegisterUI_LiveValueLabelTranslateFormat(LiveValueLabelTranslate uiElement, pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.ValueFormatType ViewFormat);

        /// <summary>
        /// Registers the i UI live value textbox translate.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueID">The value identifier.</param>
        void RegisterUI_LiveValueTextBlockTranslate(LiveValueTextBlockTranslate uiElement, pHixLink.Device.Value.DeviceValueID valueID);

        /// <summary>
        /// Register for value updates
        /// </summary>
        void RegisterUI_LiveValueConvertUnitTypeLabel(LiveValueScaledLabel uiElement, pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.DeviceValueID decimalID, pHixLink.Device.Value.DeviceValueID UnitTypeConverter);


        /// <summary>
        /// Scaled counterpart of RegisterUI_LiveValueConvertUnitTypeLabel; it takes the same
        /// control type and three device value IDs: the shown value, the ID that supplies its
        /// decimals, and a third ID, here named convertID, used for the conversion. Keep the
        /// argument order, since all three share the DeviceValueID type and the compiler cannot
        /// catch a swap.
        /// </summary>
        void RegisterUI_LiveValueScaledLabel(LiveValueScaledLabel uiElement, pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.DeviceValueID decimalID, pHixLink.Device.Value.DeviceValueID convertID);
        /// <summary>
        /// Register for adding a button to reset all (might be all live) valuse
        /// </summary>
        void RegisterUI_LiveValuesReset(LiveValuesReset uiElement, pHixLink.Device.Value.DeviceValueID[] valueIDs);
        /// <summary>
        /// Registers a status image for one device value. The sequence number and the alarm flag
        /// pick which status this image stands for, so several images may be registered against the
        /// same valueID with different numbers or flags.
        /// </summary>
        void RegisterUI_LiveValueStatusImage(LiveValueStatusImage uiElement, pHixLink.Device.Value.DeviceValueID valueID, int sequenceNumber, bool isAlarm);



        /// <summary>
        /// Registers the UI AO input holder.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueUpdateTime_s">Update time for all the values inside in seconds.</param>
        /// <param name="layoutOrintaion">The layout orintaion.</param>
        /// <param name="UIContainers">The UI containers.</param>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> ist null.</exception>
        Task RegisterUI_LiveViewHolderAsync(ILiveViewSimpleHolder uiElement, int valueUpdateTime_s, System.Windows.Controls.Orientation layoutOrintaion, System.Collections.Generic.List<IUIDeviceValuesContainer> UIContainers);


        /// <summary>
        /// Range text box whose bounds come from two device values, with the unit type and decimals
        /// taken from two more IDs. All four parameters are DeviceValueID, so a swapped min and max
        /// or unit and decimal still compiles; check the call site order.
        /// </summary>
        void RegisterUI_LiveValueRangeTextBox(LiveValueRangeTextBox uiElement, pHixLink.Device.Value.DeviceValueID valueIDRangeMin, pHixLink.Device.Value.DeviceValueID valueIDRangeMax, pHixLink.Device.Value.DeviceValueID UnitTypeConverter, pHixLink.Device.Value.DeviceValueID decimalID);
        /// <summary>
        /// Same control type as the registration above, but without unit type or decimal IDs, so
        /// the range bounds are shown as the device delivers them.
        /// </summary>
        void RegisterUI_LiveValueRawRangeTextBox(LiveValueRangeTextBox uiElement, pHixLink.Device.Value.DeviceValueID valueIDRangeMin, pHixLink.Device.Value.DeviceValueID valueIDRangeMax);



        /// <summary>
        /// Registers the UI configuration holder.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="layoutOrintaion">The layout orintaion.</param>
        /// <param name="UIContainers">The UI containers.</param>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> ist null.</exception>
        Task RegisterUI_ConfigHolderAsync(IConfigsHolder uiElement, System.Windows.Controls.Orientation layoutOrintaion, System.Collections.Generic.List<IUIDeviceValuesContainer> UIContainers);

        /// <summary>
        /// Registers a combobox selection numeric for a ui element for deviceValueField.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="minValue">The minimum value.</param>
        /// <param name="maxValue">The maximum value.</param>    
        /// <param name="valueID">The value identifier.</param>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> ist null.</exception>
        void RegisterUI_NumericSelectionComboBox(NumericSelection uiElement, int minValue, int maxValue, pHixLink.Device.Value.DeviceValueID valueID);

        /// <summary>
        /// Registers a timer pickup ui element for a deviceValueField.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueID">The value identifier.</param>
        /// <param name="displayFormat">The display format.</param>
        /// <param name="baseCountIn">The base count in.</param>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> is null.</exception>
        void RegisterUI_TimePicker(TimePickerSelection uiElement, pHixLink.Device.Value.DeviceValueID valueID, TimeUnit displayFormat, TimeUnit baseCountIn);

        /// <summary>
        /// Registers the bit combo box.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueID">The value identifier.</param>
        /// <param name="bitNumber">The bit number.</param>
        /// <param name="isReversed">if set to <c>true</c> [bit reversed].</param>
        void RegisterUI_ValueBitComboBox(ValueBitSelection uiElement, pHixLink.Device.Value.DeviceValueID valueID, int bitNumber, bool isReversed);


        /// <summary>
        /// Registers a textbox ui element for a deviceValueField.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueID">The value identifier.</param>
        void RegisterUI_ValueTextBox(ValueTextBox uiElement, pHixLink.Device.Value.DeviceValueID valueID);

        /// <summary>
        /// Registers a textbox ui element for a deviceValueField.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueID">The value identifier.</param>
        void RegisterUI_ValueTextBox(ValueTextBox uiElement, pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.ValueFormatType ViewFormat);


        /// <summary>
        /// Registers a textbox ui element for a deviceValueField.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueIDs">The value i ds.</param>
        void RegisterUI_ValueTextBox(ValueTextBox uiElement, pHixLink.Device.Value.DeviceValueID[] valueIDs);

        /// <summary>
        /// Registers a textbox ui element for a deviceValueField.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueIDs">The value i ds.</param>
        void RegisterUI_ValueTextBox(ValueTextBox uiElement, pHixLink.Device.Value.DeviceValueID[] valueIDs, pHixLink.Device.Value.ValueFormatType ViewFormat);

        /// <summary>
        /// Binds a unit-type text box to one value and to the device value that holds its unit
        /// type.
        /// </summary>
        void RegisterUI_ValueTextBoxUniType(ValueTextBoxUnitType uiElement, pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.DeviceValueID unitType);
        /// <summary>
        /// Registers the UI_ value textboxes scale.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="newValues">The new values.</param>
        /// <param name="span">The span.</param>
        void RegisterUI_ValueTextBoxesScale(ValueTextBoxScale uiElement, System.Collections.Generic.Dictionary<pHixLink.Device.Value.DeviceValueID, object> newValues, object span, ushort nrOfdecimal, string AOType);

        /// <summary>
        /// Registers a textbox in UnitPref for a deviceValueField.   
        /// </summary>
        /// <param name="uiElement">The UI element.</param>  
        /// <param name="valueID">The value identifier.</param>
        /// <param name="decimalID">The decimal identifier.</param>
        /// <param name="UnitTypeConverter">The unit type.</param>
        void RegisterUI_ValueConvertUnitTypeTexBox(ValueConvertedUnitTypeTexbox uiElement,
                                                   pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.DeviceValueID decimalID,
                                                   pHixLink.Device.Value.DeviceValueID UnitTypeConverter);

        /// <summary>
        /// Registers a compensation-mode text box against several device values at once; the array
        /// order is passed through as given, so callers must keep it stable.
        /// </summary>
        void RegisterUI_ValueTextBoxCompMode(ValueTextBoxCompMode uiElement, pHixLink.Device.Value.DeviceValueID[] valueIDs);

        /// <summary>
        /// This overload binds a button to one device value and a fixed value; the object type
        /// means the value's runtime type is not checked at compile time against the value's data
        /// type.
        /// </summary>
        void RegisterUI_ValueButton(ValueButton uiElement, pHixLink.Device.Value.DeviceValueID valueID, object value);

        /// <summary>
        /// This overload takes a second DeviceValueID instead of a fixed value, so it resolves to a
        /// different method than the object overload only when the argument is typed as
        /// DeviceValueID; passing a boxed ID selects the overload above.
        /// </summary>
        void RegisterUI_ValueButton(ValueButton uiElement, pHixLink.Device.Value.DeviceValueID valueID, pHixLink.Device.Value.DeviceValueID UpdatedValueID);

        /// <summary>
        /// Registers a base selection control whose entries are translated for one device value.
        /// </summary>
        void RegisterUI_ValueTranslateBaseComboBox(ValueTranslateBaseSelection uiElement, pHixLink.Device.Value.DeviceValueID valueID);

        /// <summary>
        /// Registers a combo box with translated entries for a single device value.
        /// </summary>
        void RegisterUI_ValueTranslateComboBox(ValueComboBox uiElement, pHixLink.Device.Value.DeviceValueID valueID);

        /// <summary>
        /// Array variant of the combo box registration above, for one combo box fed by several
        /// device values.
        /// </summary>
        void RegisterUI_ValueTranslateIDsComboBox(ValueComboBox uiElement, pHixLink.Device.Value.DeviceValueID[] valueIDs);


        /// <summary>
        /// Read-only counterpart of the translated base selection: a view box bound to one device
        /// value.
        /// </summary>
        void RegisterUI_ValueTranslateBaseViewBox(ValueTranslateBaseViewBox uiElement, pHixLink.Device.Value.DeviceValueID valueID);

        #region  UIContainerHolders that have dependances (or cross over UI containers)


        /// <summary>
        /// Registers the ui advanced cal and scale holder.
        /// </summary>
        /// <param name="uiElement">The ui element.</param>
        /// <param name="setup">The <c>IInputCalAndScaleSetup</c> used as argument for setup the the needed values</param>
        /// <exception cref="System.ArgumentNullException">setup</exception>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> ist null.</exception>
        Task RegisterUI_AdvancedCalAndScaleAsync(Expert.Signal.IAdvancedCalAndScale uiElement, pHixLink.Device.IInputCalAndScaleSetup setup);

        /// <summary>
        /// Registers the <c>IInputValueSetup</c> UI.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="setup">The setup.</param>
        /// <exception cref="System.ArgumentNullException">setup</exception>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> ist null.</exception>
        Task RegisterUI_InputValueSetupAsync(Expert.Signal.IInputValueSetup uiElement, pHixLink.Device.IInputCalAndScaleSetup setup);

        /// <summary>
        /// Registers the UI value translate.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="valueID">The value identifier.</param>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> ist null.</exception>
        Task RegisterUI_ValueTranslateSelectionCntlAsync(ValueTranslateSelectionCntl uiElement, pHixLink.Device.Value.DeviceValueID valueID);

        /// <summary>
        /// Asynchronous, unlike most registrations here, so callers must await it before relying on
        /// the control being filled.
        /// </summary>
        Task RegisterUI_ValueDORDEREXBufferValuesAsync(DORDEREXBufferValues uiElement, pHixLink.Device.Value.DeviceValueID valueID);
        


        /// <summary>
        /// Registers the UI application view.
        /// </summary>
        /// <param name="m_AppViewHolder">The M application view holder.</param>
        /// <param name="applicationType">Type of the application.</param>
        /// <param name="m_ViewMode">The mode view.</param>
        Task RegisterUI_ApplicationViewAsync(Application.ApplicationBaseCntl m_AppViewHolder, pHixLink.Device.Application.ApplicationType applicationType, ViewModeType m_ViewMode);

        /// <summary>
        /// Registers the UI input cal and scale.
        /// </summary>
        /// <param name="uiElement">The UI element.</param>
        /// <param name="setup">The setup.</param>
        /// <exception cref="System.ArgumentNullException">setup</exception>
        /// <exception cref="ArgumentNullException"><paramref name="uiElement" /> ist null.</exception>
        Task RegisterUI_InputCalAndScaleAsync(DeviceDepended.Signal.IInputCalAndScale uiElement, pHixLink.Device.IInputCalAndScaleSetup setup,
            pHixLink.Device.Application.ViewType_InputCalAndScale viewSetup = pHixLink.Device.Application.ViewType_InputCalAndScale.ViewAll);
        #endregion

    }
}
