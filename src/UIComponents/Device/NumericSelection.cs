using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A combo box for choosing a number.
    /// </summary>
    public class NumericSelection : ComboBox
    {
    }
}
