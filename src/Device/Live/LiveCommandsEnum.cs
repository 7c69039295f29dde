/*
 * Lists the commands a live device can run, with None = 0 for no command, and the electrode types
 * that a live electrode change can pick.
 */
using pHixLink.Device.Value;

namespace pHixLink.Device.Live
{
    public enum LiveCommandsEnum
    {
        None = 0,
        ResetHardware,
        ShowCommunicationDebugView,

        DORDEREXLogIn,
        FactoryResetOEM,
        FactoryResetDefaultRedox,
        FactoryResetDefaultpH4_6,
        FactoryResetDefaultpH7,
        BufferDefault,
    }

    public enum LiveElectrodeChangeEnum
    {
        None = 0,
        pHixRedox,
        pHixpH4,
        pHixpH7,
    }
}
