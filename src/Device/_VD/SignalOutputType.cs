// ReSharper disable InconsistentNaming

using pHixLink.Base;
using pHixLink.Base.Time;
using pHixLink.Device.Value;

namespace pHixLink.Device._VD
{
	/// <summary>
	/// The four elements are numbered 0 to 3 in listed order.
	/// </summary>
	public enum AOSignalElements
	{
		AOoffset, AOgain, AO4mASignal, AO20mASignal
	}

	/// <summary>
	/// Both is 3, which equals Analog | Digital (1 | 2), though the enum has no Flags attribute.
	/// </summary>
	public enum SignalOutputType
	{
		None, Analog, Digital, Both
	}
}
// ReSharper restore InconsistentNaming
