using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A button that resets live device values.
    /// </summary>
    public class LiveValuesReset : Button
    {
    }
}
