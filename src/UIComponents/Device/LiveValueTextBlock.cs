using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text block that shows a live device value.
    /// </summary>
    public class LiveValueTextBlock : TextBlock
    {
    }
}
