using System.Windows.Controls;

namespace pHixLink.UIComponents
{
    /// <summary>
    /// Switches a view between advanced and basic.
    /// </summary>
    public class ToggleAdvancedBasicButton : Button
    {
        /// <summary>
        /// Raised when the button changes between advanced and basic.
        /// </summary>
        public delegate void ToggleChangedEventHandler();
    }
}
