/*
 * Two two-member enums with opposite numbering: YesNo maps No to 0, while YesNoReversed maps Yes
 * to 0.
 */
using pHixLink.Device.Config;
using pHixLink.Device.Value;

namespace pHixLink.Device._VD.Common
{
	public enum YesNo
	{
		No, Yes
	}

	public enum YesNoReversed
	{
		Yes, No
	}
}
