/*
 * Declares the firmware download contracts. IFirmware_Download starts an asynchronous transfer of
 * a FirmwareDataClass. IFirmware_DownloadClass adds a DownloadConfigClass, a parity choice and a
 * port number across its start overloads, and also has setting reload, restart and stop. Both
 * report finished bytes, finished percent and flash size, and both inherit the task progress and
 * cancel contracts. The serial variant extends IFirmware_DownloadClass with a settable serial
 * setting.
 */
using pHixLink.Firmware;
using pHixLink.Base;
using pHixLink.Base.Config.Serial;
using pHixLink.Driver.Serial;
using pHixLink.Firmware.Download;
using pHixLink.Communication;
using pHixLink.Common.Tasks;
using System;
using System.IO.Ports;
using System.Threading.Tasks;

namespace pHixLink.Firmware
{
	interface IFirmware_Download : ITaskProgressManager, ITaskCancel
	{
		int GetFinishBytes();
		int GetFinishPct();
		int GetFlashSizeBytes();

		Task<bool> StartFirmwareToDeviceAsync(FirmwareDataClass firmwareToDownload);


		Boolean Close();

		Boolean IsOpen { get; }
	}

	interface IFirmware_DownloadClass : ITaskProgressManager, ITaskCancel
	{
		String DeviceInfo { get; }

		Boolean SettingReload();

		int GetFinishBytes();
		int GetFinishPct();
		int GetFlashSizeBytes();

		void RestartFirmwareDownload();


		#region ATTENTION if task returns false firmware download has finished unsucessfully!

		Task<Boolean> StartFirmwareToDevice(DownloadConfigClass config, Boolean useEvenParity, FirmwareDataClass firmwareToDownload);

		Task<Boolean> StartFirmwareToDevice(DownloadConfigClass Config, Boolean useEvenParity, Int32 Port);

		/// <summary>
		/// The three overloads differ only in which of port number and FirmwareDataClass are
		/// passed: the port, the firmware data, or both.
		/// </summary>
		Task<Boolean> StartFirmwareToDevice(DownloadConfigClass Config, Boolean useEvenParity, Int32 Port, FirmwareDataClass firmwareToDownload);

		#endregion


		Boolean Close();

		Boolean Stop();

		Boolean IsOpen { get; }
	}
}

namespace pHixLink.Firmware.Serial
{
	/// <summary>
	/// Serial variant; received port bytes are handed in through DORDEREX_RxComPortData.
	/// </summary>
	interface IFirmware_DownloadSerialClass : IFirmware_DownloadClass, ITaskProgressManager, ITaskCancel
	{
		SerialPortSettingClass Setting { get; set; }

		void DORDEREX_RxComPortData(byte[] bRxNew);
	}
}
