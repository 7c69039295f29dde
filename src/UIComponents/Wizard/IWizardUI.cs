/*
 * Wizard page contract with device values and help, async start and stop hooks that each take a
 * WizardPageStep, and a scrollbar preference.
 */
using System.Threading.Tasks;
using pHixLink.UIComponents.Device;
using pHixLink.UIComponents.Help;

namespace pHixLink.UIComponents.Wizard
{
    public interface IWizardUI : IUIDeviceValuesContainer, IHelp
    {
		bool UseVerticalScrollBar { get; }

		Task StopBeforeExitAsync(WizardPageStep pageStep);
		Task StartInitAsync(WizardPageStep pageStep);
	}

}
