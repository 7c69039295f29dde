using System.Threading.Tasks;
using pHixLink.Device;
using pHixLink.Device.Live;

namespace pHixLink
{
    /// <summary>
    /// The main window's functions that the screens call.
    /// </summary>
    public interface IMainFunctionHandler
    {
        /// <summary>
        /// Runs the command on the device and tells the user whether it worked.
        /// </summary>
        Task<bool> DoLiveCommandAsync(IVirtualDevice VD, LiveCommandsEnum command, object values);
    }
}
