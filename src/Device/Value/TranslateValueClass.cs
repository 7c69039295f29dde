namespace pHixLink.Device.Value
{
    /// <summary>
    /// Translates a device value to text.
    /// </summary>
    public class TranslateValueClass
    {
    }
}
