namespace pHixLink.Device.Application
{
    /// <summary>
    /// A selectable value with an image.
    /// </summary>
    public class ValueImageItem<T>
    {
    }
}
