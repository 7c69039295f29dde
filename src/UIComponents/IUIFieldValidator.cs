namespace pHixLink.UIComponents
{
    // For UI field elements does hold part of the validation for the Device.Value.DeviceValueRecord) is held here in the UI element
    public interface IUIFieldValidator
    {
		/// <summary>
		/// Check all fields in this page before leaving. If the UI set the validation handle to true (or nothing)
		/// are the values wirrten in to the device.
		/// </summary>
		/// <returns>True if validation ran okay</returns>
		bool CheckUIFields();


    }
}
