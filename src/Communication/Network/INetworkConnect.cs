using System.Threading.Tasks;
using pHixLink.Common.Tasks;

namespace pHixLink.Communication.Network
{
    /// <summary>
    /// Connects to a network with the chosen communication scheme.
    /// </summary>
    public interface INetworkConnect :ITaskCancel, ITransportStatus
    {        
		/// <summary>
		/// Returns a controller that lets the caller follow or cancel the connect.
		/// </summary>
		Task<IAsyncTaskController> RequestConnectToNetworkAsync(CommunicationScheme communicationScheme, System.Collections.Generic.Dictionary<string, object> networkDetails);
        /// <summary>
        /// Returns correct connect method set.
        /// </summary>
        /// <param name="communicationScheme"></param>
        /// <returns></returns>
        ConnectMethodType ResolveConnectMethod(CommunicationScheme communicationScheme);
        /// <summary>
        /// If a connected async call are in progress, abort it
        /// </summary>
        Task AbortConnectAsync();
    }
}
