using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text box for scaled device values.
    /// </summary>
    public class ValueTextBoxScale : TextBox
    {
    }
}
