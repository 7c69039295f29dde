/*
 * Connection type returned by GetNetworkConnectionType; None means nothing was detected.
 */
namespace pHixLink.Communication.Network
{
    public enum ConnectionTypeDetected
    {
        None = 0,
        Modbus = 1,
        Size = 2
    }
}
