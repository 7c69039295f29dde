using System.Windows.Controls;

namespace pHixLink.UIComponents.Device
{
    /// <summary>
    /// A tree node that shows device values.
    /// </summary>
    public class DeviceValueTreeNodeBase : TreeViewItem
    {
    }
}
