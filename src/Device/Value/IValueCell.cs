/*
 * Declares a tracked value that takes updates from device and user sides, can be reset, and marked
 * as synced.
 */
using pHixLink.Device.Config;

namespace pHixLink.Device.Value
{
    public interface IValueCell : ITrackedValue
    {
        ConfigurationType ConfigType { get; }

        bool IsConfig();

        void MarkSuccessfullySyncedToDevice();

        void Reset();

        object GetCurrentValue();

        bool UpdateValueFromDeviceSide(object value);

        bool UpdateValueFromUserSide(object value);
    }
}
