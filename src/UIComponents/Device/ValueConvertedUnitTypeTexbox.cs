using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text box for a device value converted to another unit.
    /// </summary>
    public class ValueConvertedUnitTypeTexbox : TextBox
    {
    }
}
