// ReSharper disable InconsistentNaming

namespace pHixLink.Device._VD.Modbus
{
	public enum ElectrodeType
	{
		pH, ORP
	}

	public enum ConnectionStatus
	{
		Connected_Not = 0,
		Connected = 1,
	}

	public enum EnableStatus
	{
		Disable = 0,
		Enable = 1,
	}

	public enum LiquidGround
	{
		Internal = 0,
		External = 1
	}

	/// <summary>
	/// Each Reed member is one distinct bit (16, 32, 64, 128), but the enum has no Flags attribute.
	/// Disabled is 255, which has all eight low bits set.
	/// </summary>
	public enum RingStatus : int
	{
		None = 0,
		Reed_10 = 16,
		Reed_7 = 32,
		Reed_4 = 64,
		Reed_M = 128,
		Disabled = 255
	}

	public enum TiltStatus : int
	{
		Close_Up = 0,
		Open_Down = 1,
		Disabled = 255
	}

	/// <summary>
	/// Each value equals the number in its name and none is 0, so default(Output_Test_Mode) is not
	/// a named member.
	/// </summary>
	public enum Output_Test_Mode : int
	{
		_4 = 4,
		_12 = 12,
		_20 = 20
	}

	public enum TemperatureUnit
	{
		/// <summary>
		/// C and F are 0x20 and 0x21, so a default of 0 matches no named unit.
		/// </summary>
		C = 0x20,
		F = 0x21
	}

	/// <summary>
	/// Each value is the number of seconds in its name, for example min_2 = 120, and the range runs
	/// from 0 to 600.
	/// </summary>
	public enum AverageTime
	{
		sec_0_Min = 0,
		sec_1 = 1,
		sec_2 = 2,
		sec_3 = 3,
		sec_4 = 4,
		sec_5 = 5,
		sec_6 = 6,
		sec_7 = 7,
		sec_8 = 8,
		sec_9 = 9,
		sec_10 = 10,
		sec_20 = 20,
		sec_30 = 30,
		sec_40 = 40,
		sec_50 = 50,
		min_1 = 60,
		min_2 = 120,
		min_3 = 180,
		min_4 = 240,
		min_5 = 300,
		min_6 = 360,
		min_7 = 420,
		min_8 = 480,
		min_9 = 540,
		min_10_Max = 600
	}

	public enum pHElectrodeType
	{
		ElectrodeType_pH_4_6 = 0,
		ElectrodeType_pH_7 = 1
	}

	public enum pHBufferInfoMode
	{
		NoChange = 0,
		Change = 1
	}

	public enum pHBufferTemperatureCompMode
	{
		ATC = 0,
		MTC = 1,
		Unkown = 2
	}

	/// <summary>
	/// The numbering is the reverse of HWSupportedAO: here 0 means Supported.
	/// </summary>
	public enum HWSupportedInverse
	{
		Supported_Not = 1,
		Supported = 0,
	}

	public enum HWSupportedAO
	{
		Supported_Not = 0,
		Supported = 1,
	}

	public enum BufferSuplier
	{
		DORDEREX = 0,
		Other = 1
	}

	public enum PrimaryValueUnit
	{
		/// <summary>
		/// The values jump from 6 to 50, so the numbers are not contiguous.
		/// </summary>
		Custom = 0,
		Bar = 1,
		PSI = 2,
		kPa = 3,
		mBar = 4,
		mmHg = 5,
		inHg = 6,
		m = 50,
		cm = 51,
		mm = 52,
		ft = 53,
		inch = 54
	}

	public enum OutputMode
	{
		Output_Mode_Scaled = 0,
		Output_Mode_Fixed = 1,
		Output_Mode_Hold_Last_Value = 2,
		Output_Mode_Test = 3

	}

	public enum PreloadSettings : int
	{
		StockReset = 2,
		Default = 10,
	}


	#region Serial
	public enum Com_Parity
	{
		None = 0,
		Even = 1,
		Odd = 2
	}

	public enum Com_BaudRate
	{
		_1200 = 1200,
		_2400 = 2400, 
		_4800 = 4800, 
		_9600 = 9600, 
		_14400 = 14400,
		_19200 = 19200, 
		_28800 = 28800, 
		_38400 = 38400,
		_57600 = 57600
	}
	#endregion
}
