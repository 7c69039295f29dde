using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A combo box for choosing a time.
    /// </summary>
    public class TimePickerSelection : ComboBox
    {
    }
}
