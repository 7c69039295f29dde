using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A label that shows a live device value as text.
    /// </summary>
    public class LiveValueLabelTranslate : Label
    {
    }
}
