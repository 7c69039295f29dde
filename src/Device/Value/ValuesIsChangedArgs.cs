using System;

namespace pHixLink.Device.Value
{
    /// <summary>
    /// Values that have changed.
    /// </summary>
    public class ValuesIsChangedArgs : EventArgs
    {
    }
}
