using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A combo box for a device value.
    /// </summary>
    public class ValueComboBox : ComboBox
    {
    }
}
