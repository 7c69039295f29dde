/*
 * A window that, once loaded, reads four firmware and hardware values from the device and shows
 * each in its TextBlock through DeviceValuesView.ShowAsync, with m_Info reporting a missing
 * connection or a read that went unanswered.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using pHixLink.Device;
using pHixLink.Device.Value;

namespace pHixLink.UIComponents.Firmware
{
    /// <summary>
    /// The firmware of the connected device: number, build time, section and hardware.
    /// </summary>
    public partial class FirmwareOptions : Window
    {
        IVirtualDevice m_VD;
        IMainFunctionHandler m_MainFunctionHandler;
        ViewModeType m_ViewMode;

        public FirmwareOptions(IVirtualDevice virtualDevice, IMainFunctionHandler MainFunctionHandler, ViewModeType viewMode)
        {
            InitializeComponent();
            m_VD = virtualDevice;
            m_MainFunctionHandler = MainFunctionHandler;
            m_ViewMode = viewMode;
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Reads are awaited one by one, so the window stays responsive while each field fills.
            // A failed read leaves "-" in its field.
            await DeviceValuesView.ShowAsync(m_VD, new Dictionary<TextBlock, DeviceValueID>
            {
                { m_FirmwareNumber, DeviceValueID.FirmwareDetailsNumber },
                { m_BuildTime, DeviceValueID.FirmwareBuildTime },
                { m_Section, DeviceValueID.FirmwareSection },
                { m_Hardware, DeviceValueID.HardwareVersion },
            }, m_Info);
        }
    }
}
