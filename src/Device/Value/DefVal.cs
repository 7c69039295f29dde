namespace pHixLink.Device.Value
{
    /// <summary>
    /// The default of a device value.
    /// </summary>
    public class DefVal
    {
    }
}
