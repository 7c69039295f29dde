using System;
using pHixLink.Common.Tasks;

namespace pHixLink.Communication.Network
{
    /// <summary>
    /// Adds the current scheme and whether communication tasks are running.
    /// </summary>
    public interface INetworkControl : INetworkConnect, ITransportControl
    {
        /// <summary>
        /// This is true, when a communication is made in another thread.
        /// </summary>
        Boolean IsCommunicationTasksRunning { get; }

        /// <summary>
        /// The network currently used. 
        /// </summary>
        pHixLink.Communication.CommunicationScheme CommunicationType { get; }
    }
}
