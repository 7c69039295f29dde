namespace pHixLink.Firmware
{
    /// <summary>
    /// Firmware to download to a device.
    /// </summary>
    public class FirmwareDataClass
    {
    }
}
