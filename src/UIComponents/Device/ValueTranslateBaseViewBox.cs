using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A view box for a device value shown as text.
    /// </summary>
    public class ValueTranslateBaseViewBox : Viewbox
    {
    }
}
