using pHixLink.Base;
using pHixLink.Base.Hash;
using pHixLink.Base.Config.Serial;
using System.IO.Ports;

using pHixLink.Firmware;
using pHixLink.Driver.Serial;
using pHixLink.Firmware.Serial;
using pHixLink.Firmware.Download;
using pHixLink.Communication;


using pHixLink.Common.Tasks;

namespace pHixLink.Firmware
{
	/// <summary>
	/// Callback with no arguments, invoked once a download has finished.
	/// </summary>
	internal delegate void CallBackWhenDownloadFinishOld();

	/// <summary>
	/// Identifies which firmware section is in use; None means no section.
	/// </summary>
	public enum DeviceFWtype
	{
		None, SectionA, SectionB
	}

	/// <summary>
	/// Identifier for hardware platform on which firmware is running on currently.
	/// </summary>
	public enum DeviceHWType
	{
		/// <summary>
		/// No hardware detected.
		/// </summary>
		Empty,

		/// <summary>
		/// K-110 hardware.
		/// </summary>
		STM32L051,

		/// <summary>
		/// K-114, K-130, K-124, ... hardware (last letter of STM32L071 is depended on half flash size).
		/// Difference is important to know for hardware update!
		/// </summary>
		STM32L071
	}
}
