using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text box for a device value with its unit.
    /// </summary>
    public class ValueTextBoxUnitType : TextBox
    {
    }
}
