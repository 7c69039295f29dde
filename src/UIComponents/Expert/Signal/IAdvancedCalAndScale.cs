using pHixLink.UIComponents.Help;


namespace pHixLink.UIComponents.Expert.Signal
{
    /// <summary>
    /// UI element for doing expert calialbtion and scaling of the input.
    /// </summary>
    public interface IAdvancedCalAndScale : IUIDeviceValuesContainer, IShowHelp, IHelp
    {
        /// <summary>
        /// Setup describing the input being calibrated and scaled.
        /// </summary>
        pHixLink.Device.IInputCalAndScaleSetup AttachedSetup { get; set; }

    }
}
