using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text box for the compensation mode values.
    /// </summary>
    public class ValueTextBoxCompMode : TextBox
    {
    }
}
