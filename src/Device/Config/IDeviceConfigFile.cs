namespace pHixLink.Device.Config
{
    /// <summary>
    /// A device configuration file.
    /// </summary>
    public interface IDeviceConfigFile
    {
    }
}
