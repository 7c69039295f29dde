namespace pHixLink.Device
{
    /// <summary>
    /// A range of firmware versions.
    /// </summary>
    public class SoftwareRange
    {
    }
}
