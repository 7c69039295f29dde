using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A button that writes a device value.
    /// </summary>
    public class ValueButton : Button
    {
    }
}
