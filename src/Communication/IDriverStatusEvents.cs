/*
 * Publishes receive and transmit activity to subscribers as DriverStatusEventArgs through
 * RxTxDataEvent.
 */
using System;

namespace pHixLink.Communication
{
    public interface IDriverStatusEvents
    {
        event EventHandler<DriverStatusEventArgs> RxTxDataEvent;
    }
}
