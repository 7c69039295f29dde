/*
 * View modes, with None as the zero default and DesignerMode valued 6.
 */
namespace pHixLink.UIComponents
{
    public enum ViewModeType
    {
        None,
        AppViewSetup,
        Minimized,
        AdvancedEditMode,
        WizardSetup,
        ServiceMode,
        DesignerMode,
    }
}
