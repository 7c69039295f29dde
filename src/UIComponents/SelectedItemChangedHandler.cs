/*
 * Callback that passes the selection box item that became selected.
 */
using pHixLink.UIComponents.Controls;
namespace pHixLink.UIComponents
{
    public delegate void SelectedItemChangedHandler(ISelectionBoxItem item);
}
