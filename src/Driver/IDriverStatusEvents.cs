/*
 * Exposes one event, RxTxDataEvent, which passes DriverStatusEventArgs to its subscribers.
 */
using System;

namespace pHixLink.Driver
{
	public interface IDriverStatusEvents
	{
		event EventHandler<DriverStatusEventArgs> RxTxDataEvent;
	}
}
