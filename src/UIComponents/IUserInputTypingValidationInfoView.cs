/*
 * Receives the error text to display for the current validation result.
 */
namespace pHixLink.UIComponents
{
    public interface IUserInputTypingValidationInfoView
    {
		void UpdateValidationInfo(string errorText);
	}
}
