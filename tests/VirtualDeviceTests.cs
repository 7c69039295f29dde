using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using pHixLink.Communication;
using pHixLink.Communication.Modbus;
using pHixLink.Communication.Serial;
using pHixLink.Device;
using pHixLink.Device.Live;
using pHixLink.Device.Value;
using pHixLink.Device._VD;
using pHixLink.Device._VD.Modbus;
using pHixLink.Stubs;
using Xunit;

namespace pHixLink.Tests
{
    /// <summary>
    /// The device model as MainWindow builds it, with the transmitter's stand-in on the serial line.
    /// </summary>
    public class VirtualDeviceTests
    {
        /// <summary>
        /// Register 0 holds the device type and register 1 the electrode type, which the connection
        /// test expects to read back. Ring status at 0x0023 and the factory-reset value at 0x0030
        /// serve the read and write test.
        /// </summary>
        private static Dictionary<int, UInt16> Registers(DeviceType type, pHElectrodeType electrode)
        {
            return new Dictionary<int, UInt16>
            {
                { 0x0000, (UInt16)type }, { 0x0001, (UInt16)electrode },
                { 0x0011, 0x5FEE }, { 0x0012, 0x6600 },
                { 0x0023, (UInt16)RingStatus.Reed_7 },
                { 0x0030, (UInt16)FactoryReset.None }, { 0x0031, 0 },
            };
        }

        private static async Task<(VirtualDevice Device, List<bool> Events)> ConnectAsync(pHixDeviceStandIn transmitter)
        {
            var device = new VirtualDevice(new SerialTransport(transmitter), new ModbusRTUProtocol());
            var events = new List<bool>();
            // Every change of the connected state is recorded, so a test can check that connecting
            // raised the event exactly once, with true.
            device.NetworkConnectedStateChangedEvent += isConnected => events.Add(isConnected);
            var details = new Dictionary<string, object>
            {
                { "ComPortName", "COM3" }, { "BaudRate", 9600 }, { "Parity", Parity.None }, { "DataBits", 8 }, { "StopBits", StopBits.One },
            };
            var connect = await device.RequestConnectToNetworkAsync(CommunicationScheme.Serial, details);
            await connect.StartTaskAsync(CancellationToken.None);
            return (device, events);
        }

        [Theory]
        [InlineData(DeviceType.pHixRedox, pHElectrodeType.ElectrodeType_pH_4_6)]
        [InlineData(DeviceType.pHixpH, pHElectrodeType.ElectrodeType_pH_7)]
        public async Task Connecting_reads_the_device_type_and_electrode_type(DeviceType type, pHElectrodeType electrode)
        {
            var (device, events) = await ConnectAsync(new pHixDeviceStandIn(Registers(type, electrode)));

            Assert.True(device.IsConnectedToNetwork());
            Assert.Equal(type, device.SensorInfo.pHixType);
            Assert.Equal(electrode, device.SensorInfo.pHixpHType);
            Assert.Equal(new[] { true }, events);
        }

        [Fact]
        public async Task Reads_give_the_value_as_its_enum_or_time_and_writes_land_in_the_device()
        {
            var transmitter = new pHixDeviceStandIn(Registers(DeviceType.pHixpH, pHElectrodeType.ElectrodeType_pH_7));
            var (device, _) = await ConnectAsync(transmitter);

            Assert.Equal(RingStatus.Reed_7, (await device.ReadValueWaitforResultAsync(DeviceValueID.Ring_Status_Value)).Value);
            Assert.Equal(new DateTime(2021, 1, 1, 0, 0, 0, DateTimeKind.Utc).ToLocalTime(), (await device.ReadValueWaitforResultAsync(DeviceValueID.FirmwareBuildTime)).Value);
            // A read that yields no value returns null rather than throwing.
            Assert.Null(await device.ReadValueWaitforResultAsync(DeviceValueID.Tilt_Status_Value));

            // An enum value is written as its number and lands in register 0x0030.
            Assert.True(await device.WriteValueAsync(DeviceValueID.FactoryReset_Default, FactoryReset.pH4_6));
            Assert.Equal((UInt16)FactoryReset.pH4_6, transmitter.Registers[0x0030]);
            Assert.False(await device.WriteValueAsync(DeviceValueID.HardwareVersion, (UInt16)1));
        }

        [Fact]
        public async Task A_silent_device_leaves_it_disconnected()
        {
            var transmitter = new pHixDeviceStandIn(Registers(DeviceType.pHixpH, pHElectrodeType.ElectrodeType_pH_7), slaveID: 2);

            await Assert.ThrowsAsync<IOException>(() => ConnectAsync(transmitter));
            Assert.False(transmitter.IsOpen);
        }

        [Fact]
        public void Reset_hardware_and_the_four_factory_resets_are_the_supported_commands()
        {
            // The device is never connected and its map is empty, so IsFunctionSupported answers
            // without reading any register.
            var device = new VirtualDevice(new SerialTransport(new pHixDeviceStandIn(new Dictionary<int, UInt16>())), new ModbusRTUProtocol());
            var supported = new List<LiveCommandsEnum>();
            // Enum.GetValues returns the values sorted by value, so the expected list follows that
            // order.
            foreach (LiveCommandsEnum command in Enum.GetValues(typeof(LiveCommandsEnum)))
            {
                if (device.IsFunctionSupported(command))
                {
                    supported.Add(command);
                }
            }
            Assert.Equal(new[] { LiveCommandsEnum.ResetHardware, LiveCommandsEnum.FactoryResetOEM, LiveCommandsEnum.FactoryResetDefaultRedox, LiveCommandsEnum.FactoryResetDefaultpH4_6, LiveCommandsEnum.FactoryResetDefaultpH7 }, supported);
        }
    }
}
