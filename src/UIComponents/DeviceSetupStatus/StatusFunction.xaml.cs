/*
 * A window that, once loaded, fills five TextBlocks with device status values through
 * DeviceValuesView.ShowAsync, with m_Info for the summary. The values are read one at a time in
 * the order the dictionary lists them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using pHixLink.Device;
using pHixLink.Device.Value;

namespace pHixLink.UIComponents.DeviceSetupStatus
{
    /// <summary>
    /// The status values of the connected device, shown as their names.
    /// </summary>
    public partial class StatusFunction : Window
    {
        IVirtualDevice m_VD;
        IMainFunctionHandler m_MainFunctionHandler;

        public StatusFunction(IVirtualDevice virtualDevice, IMainFunctionHandler MainFunctionHandler)
        {
            InitializeComponent();
            m_VD = virtualDevice;
            m_MainFunctionHandler = MainFunctionHandler;
        }

        /// <summary>
        /// If no device is connected, the five fields are left as they are and only m_Info gets a
        /// message. A field whose read gets no item shows "-".
        /// </summary>
        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            await DeviceValuesView.ShowAsync(m_VD, new Dictionary<TextBlock, DeviceValueID>
            {
                { m_Transmitter, DeviceValueID.PressTrans_Status },
                { m_Electrode, DeviceValueID.pHRedox_ConnectionStatus },
                { m_Temperature, DeviceValueID.Temperature_ConnectionStatus },
                { m_Ring, DeviceValueID.Ring_Status_Value },
                { m_Tilt, DeviceValueID.Tilt_Status_Value },
            }, m_Info);
        }
    }
}
