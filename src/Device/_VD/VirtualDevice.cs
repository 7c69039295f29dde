/*
 * Talks to the transmitter as Modbus slave 1 through a fixed register table.
 * ReadValueWaitforResultAsync and the single-value WriteValueAsync look up a register, have the
 * register protocol build a message, and pass it to RequestAsync, which lets one request at a time
 * onto the bus and unpacks the reply. Connecting runs the transport's own connect controller and
 * then reads the sensor info, and that read comes back into this class through
 * ReadValueWaitforResultAsync. Reset commands are register writes, and a factory reset also
 * rereads the sensor info. The members in the last region all throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using pHixLink.Base;
using pHixLink.Common.Tasks;
using pHixLink.Communication;
using pHixLink.Communication.Modbus;
using pHixLink.Communication.Network;
using pHixLink.Communication.RegisterProtocol;
using pHixLink.Communication.ValueEncoders;
using pHixLink.Device.Application;
using pHixLink.Device.Config;
using pHixLink.Device.Live;
using pHixLink.Device.Value;
using pHixLink.Device.ValueValidation;
using pHixLink.Device.XMLSerializer;
using pHixLink.Device._VD.Modbus;
using pHixLink.Firmware;
using pHixLink.UIComponents.Wizard;
using pHixLink.UISelection;

namespace pHixLink.Device._VD
{
    /// <summary>
    /// The connected pHix transmitter, Modbus slave 1, read and written register by register
    /// through a transport and a register protocol. Values are big-endian on the wire.
    /// </summary>
    public class VirtualDevice : IVirtualDevice
    {
        /// <summary>
        /// Every read and write message built in this class is addressed to this slave number.
        /// </summary>
        public const int SlaveID = 1;

        /// <summary>
        /// The registers the program uses: address, data type, and the enum a value is shown as.
        /// </summary>
        private static readonly Dictionary<DeviceValueID, (int Address, ValueDataType DataType, Type EnumType)> m_Registers = new Dictionary<DeviceValueID, (int, ValueDataType, Type)>
        {
            { DeviceValueID.DeviceType,                   (0x0000, ValueDataType.U16, typeof(DeviceType)) },
            { DeviceValueID.ElectrodeTypepH,              (0x0001, ValueDataType.U16, typeof(pHElectrodeType)) },
            { DeviceValueID.FirmwareDetailsNumber,        (0x0010, ValueDataType.U16, null) },
            { DeviceValueID.FirmwareBuildTime,            (0x0011, ValueDataType.U32TIME_Y1970_UTC, null) },
            { DeviceValueID.FirmwareSection,              (0x0013, ValueDataType.U16, typeof(DeviceFWtype)) },
            { DeviceValueID.HardwareVersion,              (0x0014, ValueDataType.U16, typeof(DeviceHWType)) },
            { DeviceValueID.PressTrans_Status,            (0x0020, ValueDataType.U16, typeof(ConnectionStatus)) },
            { DeviceValueID.pHRedox_ConnectionStatus,     (0x0021, ValueDataType.U16, typeof(ConnectionStatus)) },
            { DeviceValueID.Temperature_ConnectionStatus, (0x0022, ValueDataType.U16, typeof(ConnectionStatus)) },
            { DeviceValueID.Ring_Status_Value,            (0x0023, ValueDataType.U16, typeof(RingStatus)) },
            { DeviceValueID.Tilt_Status_Value,            (0x0024, ValueDataType.U16, typeof(TiltStatus)) },
            { DeviceValueID.FactoryReset_Default,         (0x0030, ValueDataType.U16, typeof(FactoryReset)) },
            { DeviceValueID.Restart_Device,               (0x0031, ValueDataType.U16, null) },
        };

        /// <summary>
        /// The factory reset each reset command writes to FactoryReset_Default.
        /// </summary>
        private static readonly Dictionary<LiveCommandsEnum, FactoryReset> m_FactoryResets = new Dictionary<LiveCommandsEnum, FactoryReset>
        {
            { LiveCommandsEnum.FactoryResetOEM, FactoryReset.DORDEREXFactoryReset },
            { LiveCommandsEnum.FactoryResetDefaultpH4_6, FactoryReset.pH4_6 },
            { LiveCommandsEnum.FactoryResetDefaultpH7, FactoryReset.pH7 },
            { LiveCommandsEnum.FactoryResetDefaultRedox, FactoryReset.Redox },
        };

        /// <summary>
        /// Chosen once from the host's byte order: SwapAll on a little-endian host, Normal
        /// otherwise. Decode on reads and Encode on writes both take it, so both directions use one
        /// layout.
        /// </summary>
        private static readonly LayoutType m_WireLayout = BitConverter.IsLittleEndian ? LayoutType.SwapAll : LayoutType.Normal;

        /// <summary>
        /// Holds the connection and carries the frames; IsConnectedToNetwork and
        /// DisconnectFromNetworkAsync just forward to it.
        /// </summary>
        private readonly ITransport m_Transport;
        /// <summary>
        /// Builds the read and write frames and unpacks each reply against its request; its
        /// MinimumCharacterInMessage is also handed to the transport on every send.
        /// </summary>
        private readonly IRegisterProtocol m_Protocol;
        /// <summary>
        /// Starts with a count of 1, so it acts as an async lock: RequestAsync waits on it before
        /// sending and releases it in finally. Two callers running at once therefore never
        /// interleave their frames on the one bus.
        /// </summary>
        private readonly SemaphoreSlim m_Bus = new SemaphoreSlim(1);

        /// <summary>
        /// The constructor sends nothing; the device is only reached after a connect.
        /// </summary>
        public VirtualDevice(ITransport transport, IRegisterProtocol protocol)
        {
            m_Transport = transport;
            m_Protocol = protocol;
        }

        /// <summary>
        /// Raised after a connect has read the sensor info, and after a disconnect.
        /// </summary>
        public event ConnectedStateChangedEventHandler NetworkConnectedStateChangedEvent;

        /// <summary>
        /// Starts as a fresh pHixSensorInfo and can be replaced. Both the connect and a factory
        /// reset call its UpdateFromDeviceAsync with this device, so its reads go through
        /// ReadValueWaitforResultAsync.
        /// </summary>
        public ISensorInfo SensorInfo { get; set; } = new pHixSensorInfo();

        /// <summary>
        /// The controller connects the transport, then reads the sensor info; when the device does
        /// not answer it disconnects again and throws.
        /// </summary>
        public async Task<IAsyncTaskController> RequestConnectToNetworkAsync(CommunicationScheme communicationScheme, Dictionary<string, object> networkDetails)
        {
            // Only serial is accepted; any other scheme throws here, before the transport is used.
            if (communicationScheme != CommunicationScheme.Serial)
            {
                throw new NotSupportedException(communicationScheme + " is not supported");
            }
            var connect = await m_Transport.RequestConnectToNetworkAsync(networkDetails, CancellationToken.None);
            // The sensor info is read inside the returned controller's task, so the caller decides
            // when the whole connect runs and with which cancellation token.
            return new AsyncTaskController(async cancelToken =>
            {
                // The link has to be up first, because the sensor info reads that follow go over
                // it.
                await connect.StartTaskAsync(cancelToken);
                // Reads device type and electrode type; false means at least one of those reads
                // got no valid reply.
                if (!await SensorInfo.UpdateFromDeviceAsync(this))
                {
                    // Disconnecting here keeps a failed connect from leaving the transport open.
                    // It also raises the state event with false before the IOException reaches the
                    // caller.
                    await DisconnectFromNetworkAsync();
                    throw new IOException("The device does not answer");
                }
                // True is raised only once the sensor info has been read, so handlers can already
                // use it.
                NetworkConnectedStateChangedEvent?.Invoke(true);
            });
        }

        public bool IsConnectedToNetwork()
        {
            return m_Transport.IsConnectedToNetwork();
        }

        public async Task DisconnectFromNetworkAsync()
        {
            await m_Transport.DisconnectFromNetworkAsync(CancellationToken.None);
            // Raised only after the transport call returns; if the transport throws, no event is
            // raised.
            NetworkConnectedStateChangedEvent?.Invoke(false);
        }

        /// <summary>
        /// The value read from the device, shown as its enum where the register has one; null when
        /// the read failed (the failure is logged).
        /// </summary>
        public async Task<ValueDataItem> ReadValueWaitforResultAsync(DeviceValueID ID)
        {
            try
            {
                // An ID that is not in the register table throws KeyNotFoundException here, and
                // the catch below turns it into a logged null.
                var register = m_Registers[ID];
                // Function code 3 reads as many 16-bit registers as WLength gives for the data
                // type. In the table the build time at 0x0011 is followed by the next register at
                // 0x0013, which leaves two words for its U32 value.
                var data = await RequestAsync(m_Protocol.CreateReadMessage(SlaveID, register.Address, register.DataType.WLength(), (int)Func_RD.No3));
                // A null here means no valid reply; RequestAsync has already logged the unpack
                // result.
                if (data == null)
                {
                    return null;
                }
                var value = data.Decode(register.DataType, m_WireLayout);
                // A register with an enum type comes back as that enum, e.g. the U16 at 0x0000 as
                // a DeviceType. FirmwareDetailsNumber and the other registers without one keep the
                // decoded object. Enum.ToObject throws if the decoded value is not an integral
                // type, and the catch then returns null.
                return new ValueDataItem(ID, register.EnumType == null ? value : Enum.ToObject(register.EnumType, value));
            }
            catch (Exception ex)
            {
                // Every exception is logged with the value ID and swallowed, so callers only ever
                // see null for any kind of failure.
                ProgramLogCSVFileClass.AddFuncLog(true, ToString(), "ReadValueWaitforResultAsync()", ID.ToString(), ex);
                return null;
            }
        }

        /// <summary>
        /// An enum value is written as its number; true when the device confirmed the write.
        /// </summary>
        public async Task<Boolean> WriteValueAsync(DeviceValueID id, object value, CommunicationTaskItemResultHandler callBack = null)
        {
            try
            {
                // As with reads, an ID that is not in the register table throws here and ends up
                // as false.
                var register = m_Registers[id];
                // An enum is turned into a UInt16 before encoding, so a FactoryReset value goes
                // out as its number in the U16 register at 0x0030. Convert.ToUInt16 throws
                // OverflowException for an enum value below 0 or above 65535, and the catch then
                // returns false.
                var data = (value is Enum ? Convert.ToUInt16(value) : value).Encode(register.DataType, m_WireLayout);
                // Written with function code 16. The result only says whether a valid reply came
                // back; nothing from the reply's data is checked.
                return await RequestAsync(m_Protocol.CreateWriteMessage(SlaveID, register.Address, data, (int)Func_WR.No16)) != null;
            }
            catch (Exception ex)
            {
                // Logged and swallowed like a read failure, so the caller only sees false.
                ProgramLogCSVFileClass.AddFuncLog(true, ToString(), "WriteValueAsync()", id.ToString(), ex);
                return false;
            }
        }

        public bool IsFunctionSupported(LiveCommandsEnum command)
        {
            // Supported means ResetHardware or one of the four factory reset commands in the reset
            // table; every other command is refused.
            return command == LiveCommandsEnum.ResetHardware || m_FactoryResets.ContainsKey(command);
        }

        public Task<bool> DoFunctionAsync(LiveCommandsEnum command, Window UIOwner, object values)
        {
            // Both public overloads route to the private handler by the command alone.
            return DoFunctionAsync(command);
        }

        public Task<bool> DoFunctionAsync(LiveCommandsEnum command, FrameworkElement UIOwner, object values)
        {
            return DoFunctionAsync(command);
        }

        /// <summary>
        /// Reset hardware writes Restart_Device; a factory reset writes FactoryReset_Default and
        /// reads the sensor info again. Other commands give false.
        /// </summary>
        private async Task<bool> DoFunctionAsync(LiveCommandsEnum command)
        {
            if (command == LiveCommandsEnum.ResetHardware)
            {
                // Restart_Device at 0x0031 is written with 1 as a UInt16; unlike a factory reset,
                // the sensor info is not read again afterwards.
                return await WriteValueAsync(DeviceValueID.Restart_Device, (UInt16)1);
            }
            // A command that is not in the reset table returns false without any bus traffic.
            if (!m_FactoryResets.TryGetValue(command, out var reset))
            {
                return false;
            }
            // && short-circuits: the sensor info is reread only after a confirmed reset write, and
            // the result is true only if both succeed. E.g. FactoryResetDefaultpH7 writes
            // FactoryReset.pH7 to 0x0030 and then reads device and electrode type again.
            return await WriteValueAsync(DeviceValueID.FactoryReset_Default, reset) && await SensorInfo.UpdateFromDeviceAsync(this);
        }

        /// <summary>
        /// One request at a time on the bus; the reply's data, or null when the device gave no valid reply.
        /// </summary>
        private async Task<byte[]> RequestAsync(RequestMessage request)
        {
            // Waits with no timeout and no cancellation, so a request queues behind whichever
            // request is running.
            await m_Bus.WaitAsync();
            try
            {
                // Sends the frame and waits up to one second for the expected reply size, passing
                // on the protocol's minimum message length.
                var frame = await m_Transport.SendRequestAsync(request.Frame, request.ExpectedReplySize, Time_ms._1s, m_Protocol.MinimumCharacterInMessage, CancellationToken.None);
                // The reply is unpacked against the request it answers; only Okay yields data.
                var result = m_Protocol.TryUnPack(new ReplyMessage(frame), request, out var data);
                if (result != TryUnPackResult.Okay)
                {
                    // The log keeps the reply length and the unpack result, so an empty reply and
                    // a malformed one can be told apart.
                    ProgramLogCSVFileClass.AddFuncLog(true, ToString(), "RequestAsync()", "Reply of " + frame.Length + " bytes: " + result);
                    return null;
                }
                return data;
            }
            finally
            {
                // Released in finally, so a transport or protocol call that throws still frees the
                // bus for the next request.
                m_Bus.Release();
            }
        }

        #region Not used by this program

        /// <summary>
        /// Every member from here to the end throws NotSupportedException on any get, set, call, or
        /// handler add or remove.
        /// </summary>
        public Guid ItemID { get { throw new NotSupportedException(); } }

        public Boolean IsSettingDirty { get { throw new NotSupportedException(); } }

        public int MaxReadDataAs16BitSize { get { throw new NotSupportedException(); } }

        public int MaxWriteDataAs16BitSize { get { throw new NotSupportedException(); } }

        public DeviceIDType DeviceID { get { throw new NotSupportedException(); } }

        public string SerialNumber { get { throw new NotSupportedException(); } }

        public SignalOutputType SignalOutput { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public bool IsConfigSavingNeeded { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public IEnumerable<IConfigValueXml> Config { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public IDeviceStatusHandler Status { get { throw new NotSupportedException(); } }

        public IDevice Device { get { throw new NotSupportedException(); } }

        public SoftwareClass Firmware { get { throw new NotSupportedException(); } }

        public Boolean RunningInLiveViewMode { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public Boolean KeepRunning { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public Boolean IsAllValueRequestFinish { get { throw new NotSupportedException(); } }

        /// <summary>
        /// Attaching or detaching a handler throws too, so no caller can subscribe to these two
        /// events.
        /// </summary>
        public event DoUIUpdateWhileWaitingEventHandlerAsync DoUIUpdateWhileWaitingEvent { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }

        public event SyncOfConfigFromDeviceEventHandlerAsync SyncOfConfigFromDeviceEvent { add { throw new NotSupportedException(); } remove { throw new NotSupportedException(); } }

        public ConnectionTypeDetected GetNetworkConnectionType() { throw new NotSupportedException(); }

        public Task<Boolean> SetDeviceBasicDebugPrintEnableAsync(Boolean enable) { throw new NotSupportedException(); }

        public void SetSettingDirty() { throw new NotSupportedException(); }

        public Task<ITaskProgressManager> SyncFromConnectedDeviceAsync() { throw new NotSupportedException(); }

        public Task<ITaskProgressManager> SyncToConnectedDeviceAsync(bool uploadStateMachine) { throw new NotSupportedException(); }

        public Task<ITaskProgressManager> SyncFResetCustomRegToConnectedDeviceAsync() { throw new NotSupportedException(); }

        public void ClearCashedValues() { throw new NotSupportedException(); }

        public Task CheckAndRunCashUpdate() { throw new NotSupportedException(); }

        public Task<ITaskProgressManager> ReadLiveViewValueAsync(IValueDescription myDeviceValues) { throw new NotSupportedException(); }

        public Task<ITaskProgressManager> ReadLiveViewValuesAsync(IValueDescription[] myDeviceValues) { throw new NotSupportedException(); }

        public Task<ITaskProgressManager> ReadValueFromDeviceAndAddToVDAsync(IValueDescription onlineElement) { throw new NotSupportedException(); }

        public IWizardDescription GetWizardDescription(WizardType wizardType, IMainFunctionHandler funcHandler, int extension = 0) { throw new NotSupportedException(); }

        public ConnectMethodType ResolveConnectMethod(CommunicationScheme communicationScheme) { throw new NotSupportedException(); }

        public Task AbortConnectAsync() { throw new NotSupportedException(); }

        public bool IsEchoPresent() { throw new NotSupportedException(); }

        public Task<string> GetDeviceIDAsync(bool forceReadFromDevice = false) { throw new NotSupportedException(); }

        public Task<string> GetSerialNumberAsync() { throw new NotSupportedException(); }

        /// <summary>
        /// Clone, Copy and Restore all throw, so this device cannot be duplicated or restored from
        /// another supplier.
        /// </summary>
        public IDeviceValueSupplier Clone() { throw new NotSupportedException(); }

        public void Copy(IDeviceValueSupplier copyFrom) { throw new NotSupportedException(); }

        public void Restore(IDeviceValueSupplier restoreFrom) { throw new NotSupportedException(); }

        public IConfigFunctions ConfigFunctions() { throw new NotSupportedException(); }

        public bool HasConfigs() { throw new NotSupportedException(); }

        public SettingsData[] ConfigValues() { throw new NotSupportedException(); }

        public void ResetConfigToDefault() { throw new NotSupportedException(); }

        public void ReloadDeviceDescription() { throw new NotSupportedException(); }

        public void SetValueUserSide(DeviceValueID deviceValueId, object newValue) { throw new NotSupportedException(); }

        public void SetValueUserSideConverted(DeviceValueID deviceValueId, object newValue) { throw new NotSupportedException(); }

        public object GetValue(DeviceValueID deviceValueId, bool isLiveView) { throw new NotSupportedException(); }

        public Object GetValueDefault(DeviceValueID deviceValueId) { throw new NotSupportedException(); }

        public String Validate(DeviceValueID deviceValueId, object value) { throw new NotSupportedException(); }

        public List<ValidationError> ValidateConfig() { throw new NotSupportedException(); }

        public IApplicationsDescription ApplicationInfo() { throw new NotSupportedException(); }

        /// <summary>
        /// Values are read only through ReadValueWaitforResultAsync; these reads that return a
        /// progress manager throw.
        /// </summary>
        public Task<ITaskProgressManager> ReadValueAsync(DeviceValueID ID) { throw new NotSupportedException(); }

        public Task<ITaskProgressManager> ReadValuesAsync(IEnumerable<DeviceValueID> IDs) { throw new NotSupportedException(); }

        public void ReadValues(IEnumerable<DeviceValueID> IDs) { throw new NotSupportedException(); }

        /// <summary>
        /// Only the single-ID WriteValueAsync above writes to the device; this array overload and
        /// the WriteInfo overload both throw.
        /// </summary>
        public Task<Boolean> WriteValueAsync(ValueDataItem[] data, CommunicationTaskItemResultHandler callBack = null) { throw new NotSupportedException(); }

        public Task<Boolean> WriteValueAsync<T>(WriteInfo<T> value, CommunicationTaskItemResultHandler callBack = null) { throw new NotSupportedException(); }

        public Task UpdateLiveViewValuesAsync() { throw new NotSupportedException(); }

        public void ResetLiveViewValues() { throw new NotSupportedException(); }

        public void SetupLiveViewValues(DeviceValueID[] listOfLiveElements) { throw new NotSupportedException(); }

        #endregion
    }
}
