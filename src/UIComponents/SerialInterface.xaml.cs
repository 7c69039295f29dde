/*
 * Provides a control whose one action opens the RS485 interface dialog for a device. The click
 * handler disconnects the device from the network if it is connected, closes the hosting window
 * and shows the dialog modally in ServiceMode view mode. A wait cursor runs from the click until
 * just before the dialog shows, and errors are logged rather than rethrown.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;

using System.Threading.Tasks;

using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Device._VD.Modbus;
using pHixLink.Base;
using pHixLink.Common;

using pHixLink.UIComponents.UserOptions;

using pHixLink.UIComponents;
using pHixLink.UIComponents.LiveView;
using pHixLink.UIComponents.Device;
using pHixLink.UIComponents.Help;
using pHixLink.UIComponents.K114;


namespace pHixLink.UIComponents
{
    /// <summary>
    /// Interaction logic for SerialInterface.xaml
    /// </summary>
    public partial class SerialInterface : UIDeviceValuesBaseUserControl
    {
        /// <summary>
        /// Device that is disconnected and then handed to the RS485 dialog.
        /// </summary>
        IVirtualDevice m_VD;
        ViewModeType m_ViewMode;

        private IMainFunctionHandler AttachedMainFunctionHandler
        {
            get;
            set;
        }
        private Dictionary<string, bool> _ComPortsList = new Dictionary<string, bool>();                    // List with COM ports

        #region init

        /// <summary>
        /// Only stores its arguments; this constructor checks no connection and sets no panel
        /// visibility.
        /// </summary>
        public SerialInterface(IVirtualDevice virtualDevice, IMainFunctionHandler MainFunctionHandler, ViewModeType viewMode)
        {
            try
            {
                InitializeComponent();
                HelpInit(new HelpView("1502220944"));
                m_VD = virtualDevice;
                m_ViewMode = viewMode;

                AttachedMainFunctionHandler = MainFunctionHandler;


            }
            catch (Exception e)
            {
                throw new Exception("Error in init of FunctionOptions " + e.Message);
            }
        }
        #endregion
        #region IInitWindow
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

 

        /// <summary>
        /// Declared async void, so every failure, including one from the disconnect or the dialog,
        /// ends in the catch and is logged. The wait cursor is stopped on both paths, and before
        /// ShowDialog, so it does not stay on during the modal dialog.
        /// </summary>
        private async void buttonRS485_Click_1(object sender, RoutedEventArgs e)
        {
            WaitCursor myWaitCursor = new WaitCursor();
            myWaitCursor.Start();
            try
            {
                if (AttachedMainFunctionHandler == null)
                {
                    throw new Exception("AttachedMainFunctionHandler is null");
                }
                if (m_VD == null)
                {
                    throw new Exception("m_VD is null");
                }

                if (m_VD.IsConnectedToNetwork() == true)
                {
                    // Awaited, so the disconnect has ended, or failed into the catch below, before
                    // the RS485 window is created.
                    await m_VD.DisconnectFromNetworkAsync();
                }
                // The dialog is created before the hosting window closes, so a failure while
                // creating it leaves this window open.
                RS485Interface rs485Interface = new RS485Interface(m_VD, AttachedMainFunctionHandler, ViewModeType.ServiceMode);
                Window.GetWindow(this).Close();
                myWaitCursor.Stop();
                rs485Interface.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                rs485Interface.ShowDialog();
            }
            catch (Exception exc)
            {
                myWaitCursor.Stop();
                Base.ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "buttonRS485_Click_1()", exc);
            }

        }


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
