/*
 * The two states of a connection button. EstablishedConnection is 0, the default.
 */
namespace pHixLink.UIComponents
{
	public enum ConnectionButtonStateType
	{
		EstablishedConnection, ClosedConnection
	}
}
