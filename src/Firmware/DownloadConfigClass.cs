namespace pHixLink.Firmware
{
    /// <summary>
    /// The configuration of a firmware download.
    /// </summary>
    public class DownloadConfigClass
    {
    }
}
