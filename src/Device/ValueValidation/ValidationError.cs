namespace pHixLink.Device.ValueValidation
{
    /// <summary>
    /// A failed validation.
    /// </summary>
    public class ValidationError
    {
    }
}
