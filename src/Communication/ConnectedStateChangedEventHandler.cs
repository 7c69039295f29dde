/*
 * Callback type that reports whether the network connection is now up or down.
 */
namespace pHixLink.Communication
{
    public delegate void ConnectedStateChangedEventHandler(bool isConnected);
}
