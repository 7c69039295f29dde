/*
 * Callback type that returns, as a string, the character set to use for e-mail text.
 */
using System;

namespace pHixLink.Communication.ValueEncoders
{
	public delegate String GetEmailCharacterSetToUse();
}
