using System.Windows.Controls;

namespace pHixLink.UIComponents
{
    /// <summary>
    /// A text box for typing a device value.
    /// </summary>
    public class ValueTypingTextBox : TextBox
    {
        /// <summary>
        /// Raised when the typed value changes.
        /// </summary>
        public delegate void ValueChangedEventHandler();
    }
}
