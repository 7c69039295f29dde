using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A label that shows a live device value.
    /// </summary>
    public class LiveValueLabel : Label
    {
    }
}
