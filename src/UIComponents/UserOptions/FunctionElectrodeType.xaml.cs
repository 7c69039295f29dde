using System.Windows;
using pHixLink.Device;
using pHixLink.Device.Live;
using pHixLink.Device._VD.Modbus;
using pHixLink.UIComponents.Help;

namespace pHixLink.UIComponents.UserOptions
{
    /// <summary>
    /// Asks for the electrode type; OK gives the factory reset of that type in ElectrodeFactoryReset.
    /// </summary>
    public partial class FunctionElectrodeType : HelpWindow
    {
        public FunctionElectrodeType(IVirtualDevice virtualDevice, HelpView helpView)
        {
            InitializeComponent();
            HelpInit(helpView);
            // The device's present type is chosen at first.
            m_Redox.IsChecked = virtualDevice.SensorInfo.pHixType == DeviceType.pHixRedox;
            m_pH4_6.IsChecked = m_Redox.IsChecked == false && virtualDevice.SensorInfo.pHixpHType == pHElectrodeType.ElectrodeType_pH_4_6;
            m_pH7.IsChecked = m_Redox.IsChecked == false && m_pH4_6.IsChecked == false;
        }

        /// <summary>
        /// None until OK is pressed.
        /// </summary>
        public LiveCommandsEnum ElectrodeFactoryReset { get; private set; } = LiveCommandsEnum.None;

        private void m_OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (m_Redox.IsChecked == true)
            {
                ElectrodeFactoryReset = LiveCommandsEnum.FactoryResetDefaultRedox;
            }
            else if (m_pH4_6.IsChecked == true)
            {
                ElectrodeFactoryReset = LiveCommandsEnum.FactoryResetDefaultpH4_6;
            }
            else
            {
                ElectrodeFactoryReset = LiveCommandsEnum.FactoryResetDefaultpH7;
            }
            DialogResult = true;
        }
    }
}
