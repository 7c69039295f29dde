/*
 * Ways a register update can be planned: a connect update (0), loading from a file, or a full
 * reload after the device type changes.
 */
namespace pHixLink.Device
{
    public enum UpdateRegisterPlanType
    {
        ConnectedUpdate = 0,
        LoadFromFile,
        ReloadAllOnDeviceTypeChange,
    }
}
