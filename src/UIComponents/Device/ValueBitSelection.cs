using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A combo box for one bit of a device value.
    /// </summary>
    public class ValueBitSelection : ComboBox
    {
    }
}
