namespace pHixLink.Device.Application
{
    /// <summary>
    /// How a device value is set up in an application.
    /// </summary>
    public class DeviceValueSetupInfo
    {
    }
}
