/*
 * The window counterpart of HelpUserControl. HelpInit stores the help source, and ShowHelpAsync
 * throws InvalidOperationException until it has been called. The two click handlers both go
 * through HelpView.ShowFor, which logs and shows any failure instead of throwing it.
 */
using System.Threading.Tasks;
using System.Windows;

namespace pHixLink.UIComponents.Help
{
    /// <summary>
    /// A window with a help page, opened by its Help link.
    /// </summary>
    public class HelpWindow : Window, IHelp
    {
        public IHelpTagHandler HelpTagHandler { get; private set; }

        public void HelpInit(IHelpTagHandler helpTagHandler)
        {
            HelpTagHandler = helpTagHandler;
        }

        public Task ShowHelpAsync()
        {
            return HelpView.ShowHelpAsync(HelpTagHandler);
        }

        public void Help_Click(object sender, RoutedEventArgs e)
        {
            HelpView.ShowFor(this);
        }

        public void Help_Click2(object sender, RoutedEventArgs e)
        {
            HelpView.ShowFor(this);
        }
    }
}
