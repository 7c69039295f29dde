using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A text block that shows a live device value as text.
    /// </summary>
    public class LiveValueTextBlockTranslate : TextBlock
    {
    }
}
