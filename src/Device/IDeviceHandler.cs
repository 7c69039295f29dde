using pHixLink.Communication.Result;
using pHixLink.Device.Config;
using pHixLink.Device.Live;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;
using pHixLink.Device.XMLSerializer;
using pHixLink.UISelection;
using pHixLink.UIComponents.Wizard;
using System.Windows;
using System;
using System.Threading.Tasks;

namespace pHixLink.Device
{
    /// <summary>
    /// Call device objects basic function for field device and virtual device
    /// </summary>
    public interface IDeviceHandler : IConfigStatus, IRegisterListFunction
    {        
        /// <summary>
        /// Handles one device in the UI.
        /// </summary>
        IVirtualDevice VirtualDevice { get; }
        Window UIOwner { get; set; }
        IMainFunctionHandler MainHandler { get; set; }
  
        /// <summary>
        /// The device is already loaded with the settings.
        /// Used by Device Manual and Wizard
        /// </summary>
        void SetConfigIsLoaded(bool isLoaded);
        Boolean IsConnected();
        Task<bool> RunDeviceInfoUpdateAsync(Window OwnerUI);   
    }
}
