/*
 * Pairs a raise method with an event that both carry DriverStatusEventArgs, so callers can publish
 * debug data through one object.
 */
using System;

namespace pHixLink.Communication.Debug
{
    public interface IDebugInterface
    {
        void RaiseNewDebugDataEvent(DriverStatusEventArgs e);
        event EventHandler<DriverStatusEventArgs> NewDebugDataEvent;
    }
}
