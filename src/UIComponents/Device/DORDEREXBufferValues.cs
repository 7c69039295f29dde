using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A control for the buffer values of a pH device.
    /// </summary>
    public class DORDEREXBufferValues : UserControl
    {
    }
}
