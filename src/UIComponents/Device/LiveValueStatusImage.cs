using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// An image that shows a live device status.
    /// </summary>
    public class LiveValueStatusImage : Image
    {
    }
}
