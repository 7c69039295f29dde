/*
 * Live value holder that combines control layout, device values and live updates, with a
 * write-only value update interval in seconds.
 */
using System.Windows.Controls;
using pHixLink.Base.UITools;
using pHixLink.Device;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;

namespace pHixLink.UIComponents._UIBase
{
    /// <summary>
    /// Hold live view values
    /// </summary>
    public interface ILiveViewSimpleHolder : IControlsHolder, IUIDeviceValuesContainer, ILiveViewUpdate
    {
        int AttachedValueUpdateTime_s { set; }
    }
}
