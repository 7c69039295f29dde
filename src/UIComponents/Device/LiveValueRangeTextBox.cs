using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text box that shows the range of a live device value.
    /// </summary>
    public class LiveValueRangeTextBox : TextBox
    {
    }
}
