using pHixLink.Communication;
using pHixLink.Communication.Network;
using pHixLink.Device.Application;
using System.Threading.Tasks;
using System.Windows;


namespace pHixLink.Device
{
    /// <summary>
    ///  For any device type from field or files. 
    ///  Most functions are forwarded to VirtualDevice
    /// </summary>
    public interface IVirtualDeviceHandler : IConfigStatus, ICommunication, ICommunicationNetworkEvents, IConfigFunction, IRegisterListFunction
    {
        /// <summary>
        /// Handles a device from the field or from a file.
        /// </summary>
        IVirtualDevice VirtualDevice { get; }   

        IMainFunctionHandler MainHandler { get; set; }

        bool IsLogReadSupported { get; }

        /// <summary>
        /// Sets up the device model for the hardware type; the second overload also takes firmware.
        /// </summary>
        Task InitVirtualDeviceAsync(HardwareType type, IMainFunctionHandler inputOutputHandler, Window owner);
        Task<IVirtualDevice> InitVirtualDeviceAsync(HardwareType type, SoftwareClass firmware, IMainFunctionHandler inputOutputHandler, Window owner);
        Task AfterFinishDevicesSetupWizardAsync(Window Owner);

        /// <summary>
        /// If Application applications smart-devices
        /// </summary>
        IApplicationsDescription ApplicationsInfo();

        /// <summary>
        /// Releases what the handler holds.
        /// </summary>
        void CleanUp();

        bool IsConfigSavingNeeded();

        /// <summary>
        /// Test if the url is to a settings file
        /// </summary>
        bool IsSettingsFile(string url);
        /// <summary>
        /// Convert file in url to a device object.
        /// </summary>
        IVirtualDevice GetVDFromFile(string url); 

        /// <summary>
        /// Convert file part of the handler
        /// </summary>
		Task<IVirtualDevice> SelectConfigurationFromDefaultAsync();

        /// <summary>
        /// Check file settings
        /// </summary>
        Task<bool> OpenConfigurationAsync(string url);                      
        Task OpenConfigurationSelectionAsync();

		/// <summary>
		/// This is the summary of the save configuration function
		/// </summary>
		Task SaveConfigurationAsync();

		Task<bool> RunDeviceInfoUpdateAsync(VirtualDeviceHandler_CallBackWhenFinishAsync callBack, Window OwnerUI);

        /// <summary>
        /// If the device is configured, no need to setup stuff.
        /// Used in Manual configuration
        /// </summary>
		void SetConfigIsLoaded(bool isLoaded);

        /// <summary>
        /// Opens the connection and calls callBack when done.
        /// </summary>
        Task OpenConnectionAsync(VirtualDeviceHandler_CallBackWhenFinishAsync callBack,Window Owner);
        void CloseConnection();
        bool IsApplicationsSupported();
    }
}
