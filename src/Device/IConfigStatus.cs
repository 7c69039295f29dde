/*
 * Reports whether a configuration has been loaded into the object.
 */
namespace pHixLink.Device
{
    public interface IConfigStatus
    {
        bool IsConfigLoaded();
    }
}
