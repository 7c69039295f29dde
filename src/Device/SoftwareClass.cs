namespace pHixLink.Device
{
    /// <summary>
    /// A firmware version of a device.
    /// </summary>
    public class SoftwareClass
    {
    }
}
