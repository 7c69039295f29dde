/*
 * Provides a setup control whose three buttons each close the hosting window and open a modal
 * dialog: electrode type, firmware options or status. The constructor shows the electrode-type and
 * setup button panels in service mode. The status panel is shown only when the device is
 * connected, and a disconnected device also collapses the electrode-type panel. The electrode-type
 * dialog can return a factory reset command, which is then sent to the main function handler.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;

using System.Threading.Tasks;

using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Device.Live;
using pHixLink.Device._VD.Modbus;
using pHixLink.Base;
using pHixLink.Common;

using pHixLink.UIComponents.UserOptions;

using pHixLink.UIComponents;
using pHixLink.UIComponents.LiveView;
using pHixLink.UIComponents.Device;
using pHixLink.UIComponents.Help;
using pHixLink.UIComponents.Firmware;
using pHixLink.UIComponents.DeviceSetupStatus;


namespace pHixLink.UIComponents
{
    /// <summary>
    /// Interaction logic for DeviceSetup.xaml
    /// </summary>
    public partial class DeviceSetup : UIDeviceValuesBaseUserControl
    {
        /// <summary>
        /// Device handed to each of the three dialogs.
        /// </summary>
        IVirtualDevice m_VD;
        ViewModeType m_ViewMode;

        DeviceType pHixType;
        pHElectrodeType pHixpHType;

        private IMainFunctionHandler AttachedMainFunctionHandler
        {
            get;
            set;
        }
        private Dictionary<string, bool> _ComPortsList = new Dictionary<string, bool>();                    // List with COM ports

        #region init

        public DeviceSetup(IVirtualDevice virtualDevice, IMainFunctionHandler MainFunctionHandler, ViewModeType viewMode)
        {
            try
            {
                InitializeComponent();
                HelpInit(new HelpView("1607200845"));
                m_VD = virtualDevice;
                m_ViewMode = viewMode;

                AttachedMainFunctionHandler = MainFunctionHandler;
                // In service mode the electrode-type and setup button panels are shown; otherwise
                // only the firmware spacer shrinks to 10.
                if (AppConst.ServiceMode == true)
                {
                    m_ChgElectrodeTypePanel.Visibility = Visibility.Visible;
                    m_SetupButtonPanel.Visibility = Visibility.Visible;
                }
                else
                {
                    m_FirmwareSpace.Height = 10;
                }
                // This runs after the service-mode branch, so a disconnected device collapses the
                // electrode-type panel even in service mode. For example, service mode while
                // disconnected leaves m_SetupButtonPanel visible but m_StatusPanel and
                // m_ChgElectrodeTypePanel collapsed.
                if (virtualDevice.IsConnectedToNetwork() == true)
                {
                    pHixType = m_VD.SensorInfo.pHixType;
                    pHixpHType = m_VD.SensorInfo.pHixpHType;

                    m_StatusPanel.Visibility = Visibility.Visible;
                    if (AppConst.ServiceMode == true)
                    {
                        m_ChgElectrodeTypePanel.Visibility = Visibility.Visible;
                        m_SetupButtonPanel.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    m_StatusPanel.Visibility = Visibility.Collapsed;
                    m_ChgElectrodeTypePanel.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error in init of FunctionOptions " + e.Message);
            }

        }
        #endregion

        /// <summary>
        /// The hosting window is closed before the null checks, so a null handler or device throws
        /// out of this click handler after the window is gone.
        /// </summary>
        private void buttonChangeElectrodeType_Click_1(object sender, RoutedEventArgs e)
        {
            Window DeviceSetupWindow = Window.GetWindow(this);

            DeviceSetupWindow.Close();


            if (AttachedMainFunctionHandler == null)
            {
                throw new Exception("AttachedMainFunctionHandler is null");
            }
            if (m_VD == null)
            {
                throw new Exception("m_VD is null");
            }
            FunctionElectrodeType ElectrodeTypeWindow = new FunctionElectrodeType(m_VD, new HelpView("page12845095.html" ));
            ElectrodeTypeWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            bool? ret = ElectrodeTypeWindow.ShowDialog();
            // Only a dialog closed with true and a reset other than None sends a command; a
            // cancelled or closed dialog sends nothing.
            if ((ret.HasValue == true) && (ret == true))
            {
                if (ElectrodeTypeWindow.ElectrodeFactoryReset != LiveCommandsEnum.None)
                {
                    AttachedMainFunctionHandler.DoLiveCommandAsync(m_VD, ElectrodeTypeWindow.ElectrodeFactoryReset, null);
                }
            }
            DeviceSetupWindow.Close();
        }

        /// <summary>
        /// Opens firmware options in ServiceMode view mode whatever m_ViewMode holds; the dialog
        /// result is not read.
        /// </summary>
        private void buttonChgFirmware_Click_1(object sender, RoutedEventArgs e)
        {
            Window DeviceSetupWindow = Window.GetWindow(this);
            DeviceSetupWindow.Close();

            if (AttachedMainFunctionHandler == null)
            {
                throw new Exception("AttachedMainFunctionHandler is null");
            }
            if (m_VD == null)
            {
                throw new Exception("m_VD is null");
            }
            FirmwareOptions setFirmware = new FirmwareOptions(m_VD, AttachedMainFunctionHandler, ViewModeType.ServiceMode);
            setFirmware.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            setFirmware.ShowDialog();


            DeviceSetupWindow.Close();

        }

        /// <summary>
        /// Opens the status dialog with the same device and handler; the dialog result is not read.
        /// </summary>
        private void buttonChgStatus_Click_1(object sender, RoutedEventArgs e)
        {
            Window DeviceSetupWindow = Window.GetWindow(this);
            DeviceSetupWindow.Close();

            if (AttachedMainFunctionHandler == null)
            {
                throw new Exception("AttachedMainFunctionHandler is null");
            }
            if (m_VD == null)
            {
                throw new Exception("m_VD is null");
            }
            StatusFunction setStatus = new StatusFunction(m_VD, AttachedMainFunctionHandler);
            setStatus.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            setStatus.ShowDialog();


            DeviceSetupWindow.Close();

        }
        

        
        #region IInitWindow
        /// <summary>
        /// Awaits only the AppConst helper; failures are rethrown with LogMessageTool text naming
        /// this control and method.
        /// </summary>
        public override async Task ShowWindowAsync(ViewModeType viewMode = ViewModeType.None)
        {
            try
            {
                await AppConst.TaskDummyAsyncIgnoreMissingWaitWarning();
            }
            catch (Exception exc)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(exc, this.ToString(), "ShowWindowAsync() "));
            }

        }




        #endregion



        #region interface
        /// <summary>
        /// Empty override: device value updates are ignored here.
        /// </summary>
        public override void ProcessUpdatedValues(Dictionary<DeviceValueID, object> values)
        {
        }
        #endregion
    }
}
