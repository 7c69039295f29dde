using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using pHixLink.Base;

namespace pHixLink.UIComponents.Help
{
    /// <summary>
    /// The help page Help/&lt;helpID&gt;.html beside the program; an ID that ends in .html is the file name.
    /// </summary>
    public class HelpView : IHelpTagHandler, IHelpID
    {
        public HelpView(string helpID)
        {
            HelpID = helpID;
        }

        public string HelpID { get; }

        /// <exception cref="FileNotFoundException">The page is not there.</exception>
        public Task ShowHelpAsync()
        {
            var page = Path.Combine(AppContext.BaseDirectory, "Help", HelpID.EndsWith(".html") ? HelpID : HelpID + ".html");
            if (!File.Exists(page))
            {
                throw new FileNotFoundException("No help page " + page, page);
            }
            Process.Start(new ProcessStartInfo(page) { UseShellExecute = true });
            return Task.CompletedTask;
        }

        /// <summary>
        /// The Help_Click of HelpUserControl and HelpWindow: a failure is logged and shown.
        /// </summary>
        internal static async void ShowFor(IHelp owner)
        {
            try
            {
                await owner.ShowHelpAsync();
            }
            catch (Exception ex)
            {
                ProgramLogCSVFileClass.AddFuncLog(true, owner.ToString(), "Help_Click()", ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The ShowHelpAsync of HelpUserControl and HelpWindow.
        /// </summary>
        internal static Task ShowHelpAsync(IHelpTagHandler helpTagHandler)
        {
            if (helpTagHandler == null)
            {
                throw new InvalidOperationException("HelpInit was not called");
            }
            return helpTagHandler.ShowHelpAsync();
        }
    }
}
