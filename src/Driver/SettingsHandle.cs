using System;

using pHixLink.Base;
using pHixLink.Base.Config.Serial;
using pHixLink.Device._VD.Common;

namespace pHixLink.Driver
{
	/// <summary>
	/// Delegate for notify Settings Events.
	/// </summary>
	public delegate void SettingsHandle(Object sender, SettingsEventArgs newSetting);
}
