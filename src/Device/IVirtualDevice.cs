/*
 * Model of one device held in memory and kept in step with the connected field device. To
 * IDeviceValueSupplier it adds a unique id, dirty tracking, and syncs in both directions that
 * return ITaskProgressManager objects for following progress. SyncOfConfigFromDeviceEvent lets a
 * device refine its model during a sync from the device. Live reads take value descriptions
 * directly, and the maximum read and write sizes are given in 16-bit units.
 */
using pHixLink.Base.XML;
using pHixLink.Common.Tasks;
using pHixLink.Communication;
using pHixLink.Communication.Network;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;
using pHixLink.Device.XMLSerializer;
using pHixLink.UIComponents.Wizard;
using pHixLink.UISelection;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace pHixLink.Device
{
    public interface IVirtualDevice : IDeviceValueSupplier, ICommunicationNetworkEvents
    {
        Guid ItemID { get; }

        ConnectionTypeDetected GetNetworkConnectionType();
        Task<Boolean> SetDeviceBasicDebugPrintEnableAsync(Boolean enable);

		/// <summary>
		/// Raised during waits so subscribers can keep the UI responsive.
		/// </summary>
		event DoUIUpdateWhileWaitingEventHandlerAsync DoUIUpdateWhileWaitingEvent;

		/// <summary>
		/// The flag is set through SetSettingDirty; this interface offers no way to clear it.
		/// </summary>
		Boolean IsSettingDirty { get; }
		void SetSettingDirty();

		/// <summary>
		/// During sync, Some device might want to update its data.
		/// EG. DORDEREX want to ask for Master26 and the model will be updated.
		/// </summary>
		event SyncOfConfigFromDeviceEventHandlerAsync SyncOfConfigFromDeviceEvent;

		Task<ITaskProgressManager> SyncFromConnectedDeviceAsync();
        Task<ITaskProgressManager> SyncToConnectedDeviceAsync(bool uploadStateMachine);
        Task<ITaskProgressManager> SyncFResetCustomRegToConnectedDeviceAsync();
        void ClearCashedValues();
        Task CheckAndRunCashUpdate();

        int MaxReadDataAs16BitSize { get; }
        Task<ITaskProgressManager> ReadLiveViewValueAsync(IValueDescription myDeviceValues);
        Task<ITaskProgressManager> ReadLiveViewValuesAsync(IValueDescription[] myDeviceValues);

        Task<ITaskProgressManager> ReadValueFromDeviceAndAddToVDAsync(IValueDescription onlineElement);
        
        int MaxWriteDataAs16BitSize { get; }
        IWizardDescription GetWizardDescription(WizardType wizardType, IMainFunctionHandler funcHandler, int extension = 0);
    }
}
