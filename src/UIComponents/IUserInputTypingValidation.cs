namespace pHixLink.UIComponents
{
	// comment if the value is valid you have a bool for storing this inside (true = valid) and all get / set for 
	// setting it normaly
	// If you want to overwrite what the view might have you can override the (virtual) functions from the view

	public interface IUserInputTypingValidation
    {
		// supply a string if the value to validate is valid return null
		// if not valid you can invoke the control itself to have a validation info as well
		string Validate(object valueToValidate);
	}
}
