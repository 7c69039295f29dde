/*
 * Callback type carrying the network that changed and a ConnectionTypeArgs describing its new
 * state.
 */
namespace pHixLink.Communication.Network
{
    public delegate void NetworkConnectedStateChangedEventHandler(INetworkConnectable network, ConnectionTypeArgs arg);
}
