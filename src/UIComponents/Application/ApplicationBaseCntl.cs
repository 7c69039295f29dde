using System.Windows.Controls;

namespace pHixLink.UIComponents.Application
{
    /// <summary>
    /// The base of an application view.
    /// </summary>
    public class ApplicationBaseCntl : UserControl
    {
    }
}
