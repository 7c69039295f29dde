/*
 * Callback type that hands over the ComPortReturn for a found device; IFindDevice exposes it as
 * its DeviceFound event.
 */
using System.Windows;
using pHixLink.Communication.Serial;

namespace pHixLink.Communication
{
	public delegate void DeviceFoundEventHandler(ComPortReturn info);
}
