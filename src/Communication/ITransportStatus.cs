// ReSharper disable once CheckNamespace
namespace pHixLink.Communication
{
	public interface ITransportStatus
    {
        bool IsConnectedToNetwork();
        /// <summary>
        /// True when the link sends our own sent bytes back to us.
        /// </summary>
        bool IsEchoPresent();
    }
}
