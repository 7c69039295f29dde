/*
 * How a wizard stops: None (0), Finish (1) or Cancel (2).
 */
namespace pHixLink.UIComponents.Wizard
{
    public enum WizardStopAction
    {
        None,
        Finish,
        Cancel
    }
}
