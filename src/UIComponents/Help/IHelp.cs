using System;
using System.Windows;

namespace pHixLink.UIComponents.Help
{
    /// <summary>
    /// Help support with a tag handler that must be set by HelpInit before help is shown.
    /// </summary>
    public interface IHelp : IShowHelp
    {
        /// <summary>
        /// Null until HelpInit has been called.
        /// </summary>
        IHelpTagHandler HelpTagHandler { get; }
        /// <summary>
        /// Stores the handler used to find help content for this element.
        /// </summary>
        void HelpInit(IHelpTagHandler HelpTagHandler);

        /// <summary>
        /// Shows the help with the <c>HelpPath</c> Path
        /// Asynchronously
        /// </summary>
        /// <exception cref="System.IO.FileNotFoundException">Help was not found with the help path anywhere</exception>
        /// <exception cref="System.InvalidOperationException">
        /// Help is null, Not property  filled. Can not find path for help launch, or other failures
        /// </exception>

        void Help_Click(object sender, RoutedEventArgs e);

        /// <summary>
        /// Shows the help with the <c>HelpPath</c> Path
        /// Asynchronously
        /// </summary>
        /// <exception cref="System.IO.FileNotFoundException">Help was not found with the help path anywhere</exception>
        /// <exception cref="System.InvalidOperationException">
        /// Help is null, Not property  filled. Can not find path for help launch, or other failures
        /// </exception>
        void Help_Click2(object sender, RoutedEventArgs e);
    }
}
