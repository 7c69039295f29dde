/*
 * Names the two ways a transport can set up its network connection, synchronous or asynchronous.
 */
namespace pHixLink.Communication
{
    public enum ConnectMethodType 
    {
        Synchronous = 0,
        Asynchronous = 1
    }
}
