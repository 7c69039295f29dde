/*
 * Because _WelcomText is -1, Start is 0 and _1 to _10 equal their digits; in WizardPageStep, Size
 * is 4.
 */
namespace pHixLink.UIComponents.Wizard
{
    public enum WizardPageNumber
    {
        _WelcomText = -1,
        Start,
        _1,
        _2,
        _3,
        _4,
        _5,
        _6,
        _7,
        _8,
        _9,
        _10,
    }
    

    public enum WizardPageStep
	{
		Next,
		Back,
        None,
        Restart,
        Size
	}
}
