/*
 * Wizard kinds, with Unkown as the zero default and DeviceSetup valued 1.
 */
namespace pHixLink.UISelection
{
    public enum WizardType
    {
        Unkown,
        DeviceSetup
    }
}
