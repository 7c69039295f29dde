/*
 * A driver contract that writes raw text or bytes, returns success as a Boolean, and inherits
 * RxTxDataEvent.
 */
using System;
using System.Windows.Controls;

using pHixLink.Base;
using pHixLink.Base.Config.Serial;

namespace pHixLink.Driver
{
	public interface IDriverMultiCom : IDriverStatusEvents
	{
		Boolean WriteRaw(String rawInput);

		Boolean WriteRaw(Byte[] rawInput);
	}
}
