/*
 * Fills three combo boxes from the PC's port names and the Com_BaudRate and Com_Parity enums.
 * Connect builds a settings dictionary keyed by ConnectionSettings names and asks the virtual
 * device for a serial connection task, which it then runs. Success sets DialogResult, closing the
 * window. Failure restores the button and reports the error while the window stays open.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows;
using pHixLink.Base;
using pHixLink.Communication;
using pHixLink.Communication.Network;
using pHixLink.Device;
using pHixLink.Device._VD.Modbus;

namespace pHixLink.UIComponents.K114
{
    /// <summary>
    /// The RS485 port of this PC: COM port, baud rate and parity; Connect connects the device on it.
    /// </summary>
    public partial class RS485Interface : Window
    {
        IVirtualDevice m_VD;
        IMainFunctionHandler m_MainFunctionHandler;
        ViewModeType m_ViewMode;

        public RS485Interface(IVirtualDevice virtualDevice, IMainFunctionHandler MainFunctionHandler, ViewModeType viewMode)
        {
            InitializeComponent();
            m_VD = virtualDevice;
            m_MainFunctionHandler = MainFunctionHandler;
            m_ViewMode = viewMode;

            var ports = SerialPort.GetPortNames();
            m_ComPort.ItemsSource = ports;
            // With no ports, FirstOrDefault gives null and nothing is selected, so Connect then
            // refuses.
            m_ComPort.SelectedItem = ports.FirstOrDefault();
            // The items are plain ints taken from the enum values, which is why Connect can unbox
            // SelectedItem as int.
            m_BaudRate.ItemsSource = Enum.GetValues(typeof(Com_BaudRate)).Cast<Com_BaudRate>().Select(baudRate => (int)baudRate).ToList();
            m_BaudRate.SelectedItem = (int)Com_BaudRate._9600;
            m_Parity.ItemsSource = Enum.GetValues(typeof(Com_Parity));
            m_Parity.SelectedItem = Com_Parity.None;
        }

        /// <summary>
        /// Refuses an empty port; a device that does not answer is reported and the window stays open.
        /// </summary>
        private async void m_ConnectButton_Click(object sender, RoutedEventArgs e)
        {
            var port = m_ComPort.SelectedItem as string;
            if (string.IsNullOrEmpty(port))
            {
                MessageBox.Show(this, "Choose the COM port of the RS485 interface.");
                return;
            }
            // Parity is converted by member name, so each Com_Parity name must also be a Parity
            // name for Enum.Parse to succeed. Data bits and stop bits are fixed, so choosing 9600
            // and None gives 9600 baud, 8 data bits, no parity, one stop bit.
            var details = new Dictionary<string, object>
            {
                { ConnectionSettings.ComPortName.ToString(), port },
                { ConnectionSettings.BaudRate.ToString(), (int)m_BaudRate.SelectedItem },
                { ConnectionSettings.Parity.ToString(), (Parity)Enum.Parse(typeof(Parity), m_Parity.SelectedItem.ToString()) },
                { ConnectionSettings.DataBits.ToString(), 8 },
                { ConnectionSettings.StopBits.ToString(), StopBits.One },
            };
            WaitCursor waitCursor = new WaitCursor();
            waitCursor.Start();
            // Keeps a second click from starting another connection while this one runs.
            m_ConnectButton.IsEnabled = false;
            try
            {
                var connect = await m_VD.RequestConnectToNetworkAsync(CommunicationScheme.Serial, details);
                // The request only returns the connection task, and awaiting StartTaskAsync is
                // what does the connecting. It cannot be cancelled, and an exception here means
                // the connection failed.
                await connect.StartTaskAsync(CancellationToken.None);
                waitCursor.Stop();
                // Setting DialogResult closes the window and makes ShowDialog return true, which
                // requires the window to have been opened with ShowDialog.
                DialogResult = true;
            }
            catch (Exception exc)
            {
                waitCursor.Stop();
                // The button is re-enabled only on failure, because on success the window closes.
                m_ConnectButton.IsEnabled = true;
                ProgramLogCSVFileClass.AddFuncLog(true, this.ToString(), "m_ConnectButton_Click()", exc);
                MessageBox.Show(this, "No transmitter answers on " + port + ": " + exc.Message);
            }
        }
    }
}
