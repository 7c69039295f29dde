using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A control for choosing a device value shown as text.
    /// </summary>
    public class ValueTranslateSelectionCntl : UserControl
    {
    }
}
