/*
 * Runs live device commands. IsFunctionSupported reports whether a command applies, and
 * DoFunctionAsync takes either a Window or any FrameworkElement as its UI owner.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace pHixLink.Device.Live
{
    public interface ILiveCommand
    {
        bool IsFunctionSupported(LiveCommandsEnum command); 
        Task<bool> DoFunctionAsync(LiveCommandsEnum command, Window UIOwner, object values);

        // Overload
        Task<bool> DoFunctionAsync(LiveCommandsEnum command, FrameworkElement UIOwner, object values);
    }
}
