using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text box for a device value.
    /// </summary>
    public class ValueTextBox : TextBox
    {
    }
}
