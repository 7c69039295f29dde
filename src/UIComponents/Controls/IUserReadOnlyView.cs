/*
 * Lets a caller switch a view into or out of read-only mode; the property is write-only.
 */
namespace pHixLink.UIComponents.Controls
{
    public interface IUserReadOnlyView
    {
        bool IsReadOnly { set; }
	}
}
