using System.Windows.Controls;
using pHixLink.Base.UITools;
using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;

namespace pHixLink.UIComponents._UIBase
{
    /// <summary>
    /// Hold live view values for value values and sensor read update interval
    /// </summary>
    public interface ILiveViewHolder : ILiveViewSimpleHolder
    {
        /// <summary>
        /// Sensor read update interval in seconds, set separately from the value update interval.
        /// </summary>
        int AttachedSensorReadUpdateTime_s { set; }
    }
}
