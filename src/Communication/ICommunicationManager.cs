/*
 * Gathers network connection, transport status and control, cancellation and debug view contracts
 * into one communication front. Reads and writes are queued per slave id through
 * ScheduleReadTaskAsync and ScheduleWriteTaskAsync, with results delivered to the given
 * CommunicationTaskItemResultHandler callback.
 */
using System.Threading.Tasks;
using pHixLink.Common.Tasks;
using pHixLink.Communication.Debug;
using pHixLink.Communication.Network;


namespace pHixLink.Communication
{
    public interface ICommunicationManager : INetworkConnectable, ITransportStatus, ITransportControl, ITaskCancel, IDebugCommunicationView
    {
        ConnectionTypeDetected GetNetworkConnectionType();
        Task ScheduleReadTaskAsync(int slaveId, Device.Value.IValueDescription[] valueDescriptions, CommunicationTaskItemResultHandler callBack);
        Task ScheduleWriteTaskAsync(int slaveId, Device.Value.ValueDataItem[] data, CommunicationTaskItemResultHandler callBack);
    }
}
