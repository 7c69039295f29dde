using pHixLink.Device;
using pHixLink.Device.Application;

namespace pHixLink.UIComponents.DeviceDepended.Signal
{
    /// <summary>
    /// UI element that relayes the cal and scale
    /// </summary>
    public interface IInputCalAndScale : IUIDeviceValuesContainer
    {
        /// <summary>
        /// Setup describing which input the cal and scale UI works on.
        /// </summary>
        IInputCalAndScaleSetup AttachedSetup { get; set; }

        /// <summary>
        /// Parts of the cal and scale view to show.
        /// </summary>
        ViewType_InputCalAndScale AttachedViewSetup { get;  set; }




    }
}
