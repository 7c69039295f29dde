/*
 * Parameterless callback raised when firmware download is selected.
 */
namespace pHixLink.UIComponents.Firmware
{
    public delegate void FirmwareDownloadIsSelected();
}
