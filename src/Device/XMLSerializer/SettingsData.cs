namespace pHixLink.Device.XMLSerializer
{
    /// <summary>
    /// A device setting as stored in XML.
    /// </summary>
    public class SettingsData
    {
    }
}
