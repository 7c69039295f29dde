using System;

namespace pHixLink.Base.Config.Serial
{
    /// <summary>
    /// Changed serial port settings.
    /// </summary>
    public class SettingsEventArgs : EventArgs
    {
    }
}
