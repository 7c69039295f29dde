using System;

using pHixLink.Base;
using pHixLink.Base.Config.Serial;
using pHixLink.Base.Data;
using pHixLink.Base.Capsule;
using pHixLink.Driver.Fieldbus;

namespace pHixLink.Driver
{
	/// <summary>
	/// Delegate for notify Rx/Tx Data Event.
	/// </summary>
	public delegate void RxTxDataHandle(Object sender, DriverStatusEventArgs e);
}
