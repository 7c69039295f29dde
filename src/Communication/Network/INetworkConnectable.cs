namespace pHixLink.Communication.Network
{
    /// <summary>
    /// Adds an event when the network state or type changes.
    /// </summary>
    public interface INetworkConnectable : INetworkControl
    {
        /// <summary>
        /// Event for Network State and type changed
        /// </summary>
        event NetworkConnectedStateChangedEventHandler NetworkStateChanged;
    }
}
