using System.Threading.Tasks;

namespace pHixLink.UIComponents.Help
{
    public interface IShowHelp
    {


        /// <summary>
        /// Shows the help with the <c>HelpPath</c> Path
        /// Asynchronously
        /// </summary>
        /// <exception cref="System.IO.FileNotFoundException">Help was not found with the help path anywhere</exception>
        /// <exception cref="System.InvalidOperationException">
        /// Help is null, Not property  filled. Can not find path for help launch, or other failures
        /// </exception>
        Task ShowHelpAsync();

    }
}
