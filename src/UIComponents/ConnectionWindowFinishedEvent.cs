using pHixLink.Communication;
using pHixLink.Communication.Network;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace pHixLink.UIComponents
{
	/// <summary>
	/// Called when window is closed. Called even if window was closed by pressing X button. All Stacks of this event are called!
	/// </summary>
	public delegate Task ConnectionWindowFinishEventHandlerAsync(ConnectionTypeDetected ConnectionType, Dictionary<String, Object> NetworkDetails);
}
