namespace pHixLink.Device
{
    /// <summary>
    /// The identification of a device.
    /// </summary>
    public class DeviceIDType
    {
    }
}
