using System;

namespace pHixLink.Device.Application
{
    /// <summary>
    /// Application values that have changed.
    /// </summary>
    public class AppValuesChangedEventArgs : EventArgs
    {
    }
}
