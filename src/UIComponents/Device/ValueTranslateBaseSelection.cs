using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A combo box for a device value shown as text.
    /// </summary>
    public class ValueTranslateBaseSelection : ComboBox
    {
    }
}
