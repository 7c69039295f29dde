/*
 * Bit flags that select optional firmware download steps. Each member is one distinct bit from
 * 0x01 to 0x40, so the flags combine with |.
 */
using System;

using pHixLink.Base;
using pHixLink.Base.Hash;
using pHixLink.Base.Config.Serial;
using System.IO.Ports;

using pHixLink.Firmware;
using pHixLink.Driver.Serial;
using pHixLink.Firmware.Serial;
using pHixLink.Communication;

using pHixLink.Common.Tasks;
using pHixLink.Device._VD.Common;

namespace pHixLink.Firmware.Download
{
	[Flags]
	enum DownloadOptionsType
	{
		/// <summary>
		/// None is 0, so HasFlag(None) returns true for every value.
		/// </summary>
		None = 0,
		UseBroadcastReset = 0x01,
		UseHighSpeedResetTx = 0x02,
		UseRunOnce = 0x04,
		UseHighSpeedDataTx = 0x08,
		UseSilentDeviceStart = 0x10,
		UseCrcConfirmation = 0x20,
		UseStartAndStopAddress = 0x40
	}
}
