using System.Threading.Tasks;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// Same <c>IUIDeviceValuesContainer</c> but a wired up user control to directly show the UI elements.
    /// </summary>
    public interface IUIDeviceValuesUserControl : IUIDeviceValuesBaseUserControl, IUIDeviceValuesContainer, IWireUpDeviceControl
    {

        /// <summary>
        /// Reloads the window; ForceInit true forces initialisation even when the window is already
        /// set up.
        /// </summary>
        Task ReloadWindowAsync(bool ForceInit = false);
    }
}
