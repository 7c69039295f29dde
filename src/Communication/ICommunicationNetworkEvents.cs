/*
 * Exposes one event that tells subscribers when the network connection goes up or down.
 */
namespace pHixLink.Communication
{
    public interface ICommunicationNetworkEvents
    {
        event ConnectedStateChangedEventHandler NetworkConnectedStateChangedEvent;
    }
}
