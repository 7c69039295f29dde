/*
 * Yes or no flag, stored as 0 or 1, for whether the hardware supports this feature.
 */
namespace pHixLink.Device
{
    public enum HardwareAOSupported
    {
        Supported_Not = 0,
        Supported = 1
    }
}
