namespace pHixLink.Device.Value
{
    /// <summary>
    /// A device value and the ID it belongs to.
    /// </summary>
    public class ValueDataItem
    {
        public ValueDataItem(DeviceValueID id, object value)
        {
            ID = id;
            Value = value;
        }

        public DeviceValueID ID { get; }

        public object Value { get; }
    }
}
