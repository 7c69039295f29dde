using System;
using System.Linq;
using System.Windows.Controls;

using pHixLink.Base;
using pHixLink.Base.Config.Serial;


namespace pHixLink.Driver
{
	/// <summary>
	/// Interface for a Driver for able to write raw from an byte or string input. 
	/// Additional it able to change the settings from a serial connection and notices about it.
	/// </summary>
	public interface IDriverSerialSettingMultiCom : IDriverMultiCom
	{
		/// <summary>
		/// Raised when the serial settings of the connection change.
		/// </summary>
		event EventHandler<SettingsEventArgs> SettingChangeEvent;

		/// <summary>
		/// Set a complete new SerialPortSettingClass.
		/// </summary>
		/// <param name="serialSettings">Serial Settings to apply to serial connection</param>
		/// <returns>Return true if request was okay, otherwise false.</returns>
		Boolean SetSettings(SerialPortSettingClass serialSettings);

		/// <summary>
		/// Able to request the current complete SerialPortSettingClass.
		/// </summary>
		/// <returns>Return SerialPortSettingClass if request was okay, otherwise null</returns>
		SerialPortSettingClass GetSettings();
	}
}
