using System;
using System.Windows.Controls;

using pHixLink.Base;
using pHixLink.Base.Config.Serial;
using pHixLink.Base.Data;
using pHixLink.Base.Capsule;
using pHixLink.Driver.Fieldbus;

namespace pHixLink.Driver
{
	/// <summary>
	/// Driver that can send raw string or byte data and reports Rx/Tx traffic through its events.
	/// </summary>
	public interface IDriverMultiCom : IDriverStatusEvents
	{
		Boolean WriteRaw(String rawInput);

		Boolean WriteRaw(Byte[] rawInput);
	}
}
