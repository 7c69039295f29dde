/*
 * Callback type that receives the sender and the driver status data for receive or transmit
 * activity.
 */
using System;

namespace pHixLink.Communication
{
    public delegate void RxTxDataHandle(Object sender, DriverStatusEventArgs e);
}
