using System.Windows.Controls;

namespace pHixLink.UIComponents
{
    /// <summary>
    /// An item of the selection tree.
    /// </summary>
    public class TreeViewSelectionItem : TreeViewItem
    {
    }
}
