/*
 * Categories that IValueDescription.ConfigType uses to tell how a value is handled, with None = 0
 * as the default.
 */
namespace pHixLink.Device.Config
{
    public enum ConfigurationType
    {
        None = 0,
        ViewType,
        FunctionWriteOnly,
        Function,
        LogCountersRReset,
        ConfigUser,
        Calculated,
        UserDefined,
    }
}
