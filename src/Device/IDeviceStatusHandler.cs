/*
 * Collects changed values keyed by DeviceValueID and reports them through ValuesChanged;
 * ForceValuesChangedEventNow triggers the event on demand.
 */
using pHixLink.Device.Value;
using System.Collections.Generic;

namespace pHixLink.Device
{
    public interface IDeviceStatusHandler
    {
        event ValueChangedEventHandler ValuesChanged;
        void AddValuesChanged(Dictionary<DeviceValueID, object> changedValues);
        void AddValueChanged(DeviceValueID ID, object changedValue);
        void ForceValuesChangedEventNow();
    }
}
