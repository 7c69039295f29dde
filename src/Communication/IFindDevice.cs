/*
 * Device discovery contract: SendRequestAsync sends a request under a cancellation token and
 * returns a ComPortReturn, while DeviceFound hands the same kind of result to listeners.
 */
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using pHixLink.Communication.Serial;


namespace pHixLink.Communication
{
	public interface IFindDevice
	{
		event DeviceFoundEventHandler DeviceFound;

        Task<ComPortReturn> SendRequestAsync(CancellationToken cancelToken);
	}
}
