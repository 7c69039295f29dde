/*
 * Firmware operation kinds, with None as the default zero value.
 */
namespace pHixLink.UIComponents.Firmware
{
    public enum FirmareOperation
    {
        None,
        UpdateServer,
        FlashFirmware,
        EchoOff
    }
}
