using pHixLink.UIComponents.Help;
using pHixLink.Device;


namespace pHixLink.UIComponents.Expert.Signal
{
    /// <summary>
    /// Registers a Setup UI for a input value given in the setup
    /// </summary>
    public interface IInputValueSetup : IUIDeviceValuesContainer, IHelp
    {
        /// <summary>
        /// Raised with the new unit text whenever UnitLabel changes.
        /// </summary>
        event UnitTextChangedHandler UnitLabelChanged;
        string UnitLabel { get; set; }

        /// <summary>
        /// Setup whose input value this UI edits.
        /// </summary>
        IInputCalAndScaleSetup AttachedSetup { get; set; }

    }
}
