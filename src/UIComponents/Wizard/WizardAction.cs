/*
 * Wizard navigation actions, with None as zero and Unknown valued 4.
 */
namespace pHixLink.UIComponents.Wizard
{
	public enum WizardAction
	{
        None,
		Close,
		Next,
		Back,
		Unknown
	}
	
}
