using System;

using pHixLink.Base;
using pHixLink.Base.Config.Serial;

namespace pHixLink.Driver
{
	/// <summary>
	/// Delegate for notify Rx/Tx Data Event.
	/// </summary>
	public delegate void RxTxDataHandle(Object sender, DriverStatusEventArgs e);
}
