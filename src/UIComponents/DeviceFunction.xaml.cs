/*
 * Provides a user control with a hardware reset button and factory reset buttons (OEM, pH 4.6, pH
 * 7 and Redox) for one virtual device. The constructor sets the button panel height from
 * AppConst.ServiceMode. When the device is connected, it also picks which factory-default panel to
 * show from the sensor's device type and electrode type, then starts InitLiveCommandsAsync. That
 * method maps each button to a LiveCommandInfo, hides buttons whose command the device does not
 * support, wires the rest to LiveFunctionButton_Click, and collapses a panel when none of its
 * buttons stayed visible. A click closes the hosting window and passes the mapped command, with
 * the device, to the main function handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Threading.Tasks;

using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Common;

using pHixLink.Base;
using pHixLink.Device._VD.Modbus;
using pHixLink.Device.Live;
using pHixLink.UIComponents.LiveView;
using pHixLink.UIComponents.Device;
using pHixLink.UIComponents.Help;

namespace pHixLink.UIComponents
{
    /// <summary>
    /// Interaction logic for DeviceFunction.xaml
    /// </summary>
    public partial class DeviceFunction : UIDeviceValuesBaseUserControl
    {
        /// <summary>
        /// Device this control acts on: read for sensor info and function support, and passed to
        /// the handler when a button is clicked.
        /// </summary>
        IVirtualDevice m_VD;
        ViewModeType m_ViewMode;

        /// <summary>
        /// Set from the sensor info only when the device is connected, and read only in the
        /// constructor to choose the visible factory-default panel.
        /// </summary>
        DeviceType pHixType;
        pHElectrodeType pHixpHType;

        /// <summary>
        /// Receives the live command chosen by a button; if it is null, the click handler logs an
        /// error instead of sending anything.
        /// </summary>
        private IMainFunctionHandler AttachedMainFunctionHandler
        {
            get;
            set;
        }
        private Dictionary<string, bool> _ComPortsList = new Dictionary<string, bool>();                    // List with COM ports

        /// <summary>
        /// Stays null unless the device is connected; the click handler finds the sender here to
        /// get its command, so only buttons that are keys in this map can act.
        /// </summary>
        private Dictionary<Button, LiveView.LiveCommandInfo> LiveCommandButtons;                          // The buttons and the function

        #region init

        public DeviceFunction(IVirtualDevice virtualDevice, IMainFunctionHandler MainFunctionHandler, ViewModeType viewMode)
        {
            try
            {
                InitializeComponent();
                HelpInit(new HelpView("1607201150"));
                m_VD = virtualDevice;
                m_ViewMode = viewMode;

                AttachedMainFunctionHandler = MainFunctionHandler;

                // In service mode the OEM factory panel is shown and the button panel is made 150
                // high; otherwise the panel is made 125 high.
                if (AppConst.ServiceMode == true)
                {
                    m_FactoryPanelOEM.Visibility = Visibility.Visible;
                    m_FunctionButtonPanel.Height = 150;
                }
                else
                {
                    m_FunctionButtonPanel.Height = 125;
                }
                if (virtualDevice.IsConnectedToNetwork() == true)
                {
                    pHixType = m_VD.SensorInfo.pHixType;
                    pHixpHType = m_VD.SensorInfo.pHixpHType;

                    if (AppConst.ServiceMode == true)
                    {
                        m_FactoryPanelOEM.Visibility = Visibility.Visible;
                    }
                    // The Redox device type takes precedence over the electrode type; for any
                    // other device type, electrode type pH 4.6 shows the pH 4 panel and every
                    // other electrode type shows the pH 7 panel. For example, a pHixRedox device
                    // reporting ElectrodeType_pH_4_6 still shows only the Redox panel.
                    if (pHixType == DeviceType.pHixRedox)
                    {
                        m_FactoryRedoxPanel.Visibility = Visibility.Visible;
                        m_FactorypH4Panel.Visibility = Visibility.Collapsed;
                        m_FactorypH7Panel.Visibility = Visibility.Collapsed;
                    }
                    else if (pHixpHType == pHElectrodeType.ElectrodeType_pH_4_6)
                    {
                        m_FactorypH4Panel.Visibility = Visibility.Visible;
                        m_FactoryRedoxPanel.Visibility = Visibility.Collapsed;
                        m_FactorypH7Panel.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        m_FactorypH7Panel.Visibility = Visibility.Visible;
                        m_FactoryRedoxPanel.Visibility = Visibility.Collapsed;
                        m_FactorypH4Panel.Visibility = Visibility.Collapsed;
                    }

                    // Not awaited, so the constructor returns before the button loop runs; the
                    // method logs its own errors, as the constructor's catch does not see them.
                    InitLiveCommandsAsync();
                }
                else
                {
                    // Without a connection the whole button panel collapses and no button gets a
                    // click handler.
                    m_FunctionButtonPanel.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception e)
            {
                // The new exception carries only the inner message as text, not the inner
                // exception itself, so the original stack trace is not kept.
                throw new Exception("Error in init of FunctionOptions " + e.Message);
            }

        }

        /// <summary>
        /// Declared async void, so a caller cannot observe its exceptions; they are logged in the
        /// catch below instead.
        /// </summary>
        async private void InitLiveCommandsAsync()
        {
            try
            {
                // Checked again here, so LiveCommandButtons stays null for a disconnected device.
                if (m_VD.IsConnectedToNetwork() == true)
                {
                    // Each entry pairs a button with its command and the panel it sits in, which
                    // the grouping below uses to decide whether that panel collapses.
                    LiveCommandButtons = new Dictionary<Button, LiveView.LiveCommandInfo>() {
                        {  buttonResetHardware          , new LiveView.LiveCommandInfo(LiveCommandsEnum.ResetHardware              , m_FunctionButtonPanel, false) },

                        {  buttonFactoryOEM             , new LiveView.LiveCommandInfo(LiveCommandsEnum.FactoryResetOEM            , m_FunctionButtonPanel, false) },
                        {  buttonFactoryDefault4        , new LiveView.LiveCommandInfo(LiveCommandsEnum.FactoryResetDefaultpH4_6   , m_FunctionButtonPanel, false) },
                        {  buttonFactoryDefault7        , new LiveView.LiveCommandInfo(LiveCommandsEnum.FactoryResetDefaultpH7     , m_FunctionButtonPanel, false) },
                        {  buttonFactoryDefaultRedox    , new LiveView.LiveCommandInfo(LiveCommandsEnum.FactoryResetDefaultRedox   , m_FunctionButtonPanel, false) }
                    };

                    foreach (KeyValuePair<Button, LiveView.LiveCommandInfo> b in LiveCommandButtons)
                    {
                        // A button is hidden if the device does not support its command or its
                        // info asks to hide it from the start; only the remaining buttons get the
                        // click handler, so hidden ones never reach LiveFunctionButton_Click.
                        if ((m_VD.IsFunctionSupported(b.Value.Command) == false) || (b.Value.HideItFromStart == true))
                        {
                            b.Key.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            b.Key.Click += new RoutedEventHandler(LiveFunctionButton_Click);
                        }
                    }

                    // Hide panels, if panel have to be hide
                    foreach (var panelGroup in (from item in LiveCommandButtons
                                                group item by item.Value.UIPanel into byPanel
                                                where byPanel.Any(obj => obj.Key.Visibility == Visibility.Visible) == false
                                                select byPanel))
                    {
                        // All five entries name m_FunctionButtonPanel, so there is one group, and
                        // it collapses only when all five buttons were hidden above. The test
                        // reads each button's own Visibility property, so a button inside a
                        // collapsed factory panel still counts as visible here.
                        panelGroup.Key.Visibility = Visibility.Collapsed;
                    }
                }


                await AppConst.TaskDummyAsyncIgnoreMissingWaitWarning();
            }
            catch (Exception e)
            {
                // Failures are logged under this method's name rather than rethrown, since nothing
                // awaits this method.
                Base.ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "InitLiveCommandsAsync()", e);
            }


        }

        #endregion



        /// <summary>
        /// Closes the hosting window before the checks. A null handler or device is therefore
        /// logged after the window is already gone. The handler call is not awaited, so errors it
        /// raises later are not caught here.
        /// </summary>
        private void LiveFunctionButton_Click(object sender, RoutedEventArgs e)
        {
           try
           {
               // Close this windows
               Window.GetWindow(this).Close();

               if (AttachedMainFunctionHandler == null)
               {
                   throw new Exception("AttachedMainFunctionHandler is null");
               }
               if (m_VD == null)
               {
                   throw new Exception("m_VD is null");
               }

               // The sender is always a key of LiveCommandButtons, because this handler is
               // attached only to buttons taken from that map.
               LiveCommandsEnum code = LiveCommandButtons[sender as Button].Command;
               AttachedMainFunctionHandler.DoLiveCommandAsync(m_VD, code, null);
            }
           catch (Exception exc)
           {
               Base.ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "LiveFunctionButton_Click()", exc);
           }
        }



  
        
        #region IInitWindow
        /// <summary>
        /// Awaits only the AppConst helper; any failure is rethrown with text built by
        /// LogMessageTool naming this control and method.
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
        /// Empty override: this control does not react to updated device values.
        /// </summary>
        public override void ProcessUpdatedValues(Dictionary<DeviceValueID, object> values)
        {
        }
        #endregion
    }
}
