/*
 * Awaitable callback that handles a WizardAction such as Next or Close.
 */
using System.Threading.Tasks;

namespace pHixLink.UIComponents.Wizard
{
    public delegate Task WizardActionCallBackAsync(WizardAction action);
}
