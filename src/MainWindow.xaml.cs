/*
 * Builds one virtual device over the serial port driver with the Modbus RTU protocol and hands
 * that same instance to every screen it opens. The status line is refreshed when the device
 * reports a network state change, after each live command and after each screen window closes. A
 * screen is created by a factory and prepared with ShowWindowAsync. It is then hosted modally in a
 * plain window centred on this one. Screens call back through DoLiveCommandAsync to run a command
 * and have the outcome logged and shown.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using pHixLink.Base;
using pHixLink.Communication.Modbus;
using pHixLink.Communication.Serial;
using pHixLink.Device;
using pHixLink.Device.Live;
using pHixLink.Device._VD;
using pHixLink.Driver.Serial;
using pHixLink.UIComponents;
using pHixLink.UIComponents.Device;

namespace pHixLink
{
    /// <summary>
    /// The main window: the service mode tool, the connection status, and the device screens, each
    /// shown in a small window of its own.
    /// </summary>
    public partial class MainWindow : Window, IMainFunctionHandler
    {
        private readonly IVirtualDevice m_VD = new VirtualDevice(new SerialTransport(new SerialPortDriver()), new ModbusRTUProtocol());

        public MainWindow()
        {
            InitializeComponent();
            // The connected flag is ignored because ShowStatus reads the state itself.
            // Dispatcher.Invoke puts that work on the window's thread, the only one allowed to
            // touch m_Status.
            m_VD.NetworkConnectedStateChangedEvent += isConnected => Dispatcher.Invoke(ShowStatus);
            // Sets the text once before any state event arrives.
            ShowStatus();
        }

        /// <summary>
        /// Runs the command on the device and tells the user whether it worked; a failure is logged.
        /// </summary>
        public async Task<bool> DoLiveCommandAsync(IVirtualDevice VD, LiveCommandsEnum command, object values)
        {
            bool done = false;
            try
            {
                // Runs on the device passed in rather than m_VD, and passes this window along to
                // the device.
                done = await VD.DoFunctionAsync(command, this, values);
            }
            catch (Exception exc)
            {
                ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "DoLiveCommandAsync()", exc);
            }
            // A false result and a thrown exception both reach this point, so an exception leaves
            // two log entries.
            if (!done)
            {
                ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "DoLiveCommandAsync()", command + " failed");
            }
            ShowStatus();
            // The message box is modal, so the task completes only after the user dismisses it.
            MessageBox.Show(this, command + (done ? " is done." : " failed."));
            return done;
        }

        private void ShowStatus()
        {
            var sensor = m_VD.SensorInfo;
            // For a pHixRedox device the text is "Connected: pHixRedox". Any other type also shows
            // its pH type after a comma.
            m_Status.Text = !m_VD.IsConnectedToNetwork() ? "Not connected"
                : "Connected: " + sensor.pHixType + (sensor.pHixType == DeviceType.pHixRedox ? "" : ", " + sensor.pHixpHType);
        }

        /// <summary>
        /// The screen closes its window itself when it opens a dialog of its own.
        /// </summary>
        private async Task ShowScreenAsync(Func<UIDeviceValuesBaseUserControl> createScreen, string title)
        {
            try
            {
                var screen = createScreen();
                var host = new Window { Title = title, Content = screen, Owner = this, SizeToContent = SizeToContent.WidthAndHeight, ResizeMode = ResizeMode.NoResize, WindowStartupLocation = WindowStartupLocation.CenterOwner };
                // The screen is prepared before its window appears. If this throws, the catch
                // reports the error and the host window is never shown.
                await screen.ShowWindowAsync(OEM.OEMViewMode);
                // ShowDialog blocks until the host window closes, and only then is the status
                // refreshed.
                host.ShowDialog();
                ShowStatus();
            }
            catch (Exception exc)
            {
                ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "ShowScreenAsync()", title, exc);
                MessageBox.Show(this, exc.Message);
            }
        }

        private async void m_SerialInterfaceButton_Click(object sender, RoutedEventArgs e)
        {
            // Errors in creating, preparing or showing the screen are caught inside
            // ShowScreenAsync.
            await ShowScreenAsync(() => new SerialInterface(m_VD, this, OEM.OEMViewMode), "Serial interface");
        }

        private async void m_DeviceFunctionButton_Click(object sender, RoutedEventArgs e)
        {
            await ShowScreenAsync(() => new DeviceFunction(m_VD, this, OEM.OEMViewMode), "Device functions");
        }

        private async void m_DeviceSetupButton_Click(object sender, RoutedEventArgs e)
        {
            await ShowScreenAsync(() => new DeviceSetup(m_VD, this, OEM.OEMViewMode), "Device setup");
        }
    }
}
