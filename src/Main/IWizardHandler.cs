/*
 * Starts a wizard of a given WizardType over a reference window. The extension argument defaults
 * to 0.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

using pHixLink.UISelection;

namespace pHixLink.Main
{
	interface IWizardHandler
	{
		Task<Boolean> StartWizard(IMainFunctionHandler handler, Window referenceWindow, WizardType wizardType, Int32 extension = 0);
	}
}
