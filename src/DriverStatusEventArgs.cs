using System;

namespace pHixLink
{
    /// <summary>
    /// Data sent or received by a driver.
    /// </summary>
    public class DriverStatusEventArgs : EventArgs
    {
    }
}
