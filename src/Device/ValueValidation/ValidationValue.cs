namespace pHixLink.Device.ValueValidation
{
    /// <summary>
    /// A value to validate.
    /// </summary>
    public class ValidationValue
    {
    }
}
