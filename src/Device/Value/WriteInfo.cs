namespace pHixLink.Device.Value
{
    /// <summary>
    /// A value to write to a device.
    /// </summary>
    public class WriteInfo<T>
    {
    }
}
