/*
 * Contract for showing, checking and closing a debug view; ShowDebug also takes a callback for
 * when that view ends.
 */
namespace pHixLink.Communication.Debug
{
    public interface IDebugCommunicationView
	{
		bool IsDebugViewShowed();
		bool ShowDebug(DebugViewEndedHandlerAsync callBackIfDebugViewIsEnded);
		void CloseDebug();
	}
}
