/*
 * Internal wizard contract exposing a done flag and a close-wizard action callback.
 */
namespace pHixLink.UIComponents.Wizard
{
    internal interface IWizardMain
    {
        bool WasDone { get; set; }
        WizardActionCallBackAsync GetCloseWizardCallback();
                       

    }
}
