using System;

namespace pHixLink.Communication.Network
{
    /// <summary>
    /// The new connection type of a network.
    /// </summary>
    public class ConnectionTypeArgs : EventArgs
    {
    }
}
