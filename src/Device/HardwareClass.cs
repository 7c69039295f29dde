namespace pHixLink.Device
{
    /// <summary>
    /// A hardware version of a device.
    /// </summary>
    public class HardwareClass
    {
    }
}
