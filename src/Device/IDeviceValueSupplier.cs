using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using pHixLink.Common.Tasks;
using pHixLink.Communication;
using pHixLink.Communication.Network;
using pHixLink.Device.Application;
using pHixLink.Device.Config;
using pHixLink.Device.Live;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;
using pHixLink.Device.XMLSerializer;
using pHixLink.Device._VD;

namespace pHixLink.Device
{
    /// <summary>
    /// Supplies the values of one device, whether it is read live or from a file.
    /// </summary>
    public interface IDeviceValueSupplier : INetworkConnect, ITaskCancel, ITransportStatus, ITaskProgressManager, ILiveCommand
    {
		Task DisconnectFromNetworkAsync();           
        
        DeviceIDType DeviceID { get; }
        /// <summary>
        /// When forceReadFromDevice is true, the ID is read from the device rather than a stored
        /// value.
        /// </summary>
        Task<string> GetDeviceIDAsync(bool forceReadFromDevice = false);

        string SerialNumber { get; }
        Task<string> GetSerialNumberAsync();

        /// <summary>
        /// Get or Set
        /// </summary>
        SignalOutputType SignalOutput { get; set; } 

        ISensorInfo SensorInfo { get; set; }
        
        /// <summary>
        /// Get or Set value if only values are changed. 
        /// </summary>
        bool IsConfigSavingNeeded { get; set; }

        /// <summary>
        /// Clone makes a new object; Copy and Restore take state from another object.
        /// </summary>
        IDeviceValueSupplier Clone();
        void Copy(IDeviceValueSupplier copyFrom);
        void Restore(IDeviceValueSupplier restoreFrom);

        IConfigFunctions ConfigFunctions();

		bool HasConfigs();
		/// <summary>
		/// Converts value data objects into an array and save them in result,
		/// used XMLSerializer
		/// </summary>
		IEnumerable<IConfigValueXml> Config { get; set; }
		SettingsData[] ConfigValues();
		void ResetConfigToDefault();

		void ReloadDeviceDescription();

		IDeviceStatusHandler Status { get; }
        /// <summary>
        /// SetValueUserSide stores the value as given; SetValueUserSideConverted converts it first.
        /// </summary>
        void SetValueUserSide(DeviceValueID deviceValueId, object newValue);
        void SetValueUserSideConverted(DeviceValueID deviceValueId, object newValue);
        /// <summary>
        /// isLiveView picks the live value rather than the configured one.
        /// </summary>
        object GetValue(DeviceValueID deviceValueId, bool isLiveView);
        Object GetValueDefault(DeviceValueID deviceValueId);
		String Validate(DeviceValueID deviceValueId, object value);
		List<ValidationError> ValidateConfig();

		IDevice Device { get; }
        IApplicationsDescription ApplicationInfo();

        /// <summary>
        /// From the Firmware Tag.
        /// </summary>
        SoftwareClass Firmware { get; }

        Task<ITaskProgressManager> ReadValueAsync(DeviceValueID ID);
		/// <summary>
		/// Waits until the read is done and returns the value.
		/// </summary>
		Task<ValueDataItem> ReadValueWaitforResultAsync(DeviceValueID ID);
		Task<ITaskProgressManager> ReadValuesAsync(IEnumerable<DeviceValueID> IDs);
		void ReadValues(IEnumerable<DeviceValueID> IDs);
		/// <summary>
		/// callBack may be null; it reports each item written.
		/// </summary>
		Task<Boolean> WriteValueAsync(ValueDataItem[] data,CommunicationTaskItemResultHandler callBack = null);
        Task<Boolean> WriteValueAsync<T>(WriteInfo<T> value, CommunicationTaskItemResultHandler callBack = null);

        /// <summary>
        /// Run in liveView mode
        /// </summary>
        Boolean RunningInLiveViewMode { get; set; }

        Boolean KeepRunning { get; set; }
        
        /// <summary>
        /// Finish with waitForAll Task
        /// </summary>
        Boolean IsAllValueRequestFinish { get; }
        Task UpdateLiveViewValuesAsync();
        /// <summary>
        /// Unknown Sensor is going to reset or service said, the data are invalid 
        /// after this use UpdateLiveViewValuesAsync.
        /// </summary>
        void ResetLiveViewValues();
        /// <summary>
        /// Sets which values the live view updates.
        /// </summary>
        void SetupLiveViewValues(DeviceValueID[] listOfLiveElements);

        Task<Boolean> WriteValueAsync(DeviceValueID id, object value, CommunicationTaskItemResultHandler callBack = null);
    }
}
