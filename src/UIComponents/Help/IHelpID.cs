/*
 * Contract that supplies a read-only help identifier string for an element.
 */
using System.Windows;

namespace pHixLink.UIComponents.Help
{
    public interface IHelpID
    {
        string HelpID { get;  }
    }
}
