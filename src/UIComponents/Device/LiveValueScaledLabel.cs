using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A label that shows a scaled live device value.
    /// </summary>
    public class LiveValueScaledLabel : Label
    {
    }
}
