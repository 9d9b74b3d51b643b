/*
 * Covers behaviour shared by the family's devices: opening and closing a line, the MCU calls the
 * base device does not support, and how a missing reply or an exception reply fails a read. A
 * device call that returns true means failure.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2201;
using CommunicLib.Devices.EVRIVIK2201.Data;
using CommunicLib.Devices.EVRIVIK2730;
using CommunicLib.Devices.EVRIVIK2731;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.PPUclient;
using CommunicLib.Devices.PPUclient.Data;
using StandIns;
using Xunit;
using static CommunicLib.Tests.EvrivikA.EvrivikLine;

namespace CommunicLib.Tests.EvrivikA
{
    [Collection("EvrivikA")]
    public class EvrivikBaseTests
    {
        [Fact]
        public void ShellsOpenAndCloseOnALine()
        {
            using (var Slave = new ModbusSlaveStandIn())
            {
                // Both devices open on the same port one after the other, and ConnectionClose and
                // Dispose each leave the line closed.
                var D2730 = Open(new EVRIVIK2730_Device(), Slave.Port);
                Assert.True(D2730.ConnectionIsOpen());
                D2730.ConnectionClose();
                Assert.False(D2730.ConnectionIsOpen());
                var D2731 = Open(new EVRIVIK2731_Device(), Slave.Port);
                Assert.True(D2731.ConnectionIsOpen());
                D2731.Dispose();
                Assert.False(D2731.ConnectionIsOpen());
            }
        }

        [Fact]
        public void BaseMcuCallsReportNotSupported()
        {
            // No line is opened, and each of the five MCU calls below returns true, the failure
            // result.
            using (var Dev = new EVRIVIK2730_Device())
            {
                Assert.True(Dev.WorkMode_Read());
                Assert.True(Dev.McuWorkMode_Write(DeviceData_McuWorkModes.Application1));
                Assert.True(Dev.McuCsr_Read());
                Assert.True(Dev.McuCsr_Write(1));
                Assert.True(Dev.Version_Read());
            }
        }

        [Fact]
        public void NoAnswerFailsTheReadAndStillRaisesTheEvent()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new EVRIVIK2201_Device(), Slave.Port, 1))
            {
                ((Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)Dev.ProtMaster).CommTimeout = 200;
                EVRIVIK2201Data_Monitor Got = null;
                Dev.Event_Monitor += M => Got = M;
                // The device at address 1 gets no reply from the slave at 5: the read returns
                // true, yet the event still fires, carrying NotReaded.
                Assert.True(Dev.Monitor_Read());
                Assert.Equal(DeviceDataGroupStates.NotReaded, Got.GroupState);
                // Changing CommAddr takes effect on the next read without reopening the line.
                Dev.CommAddr = 5;
                Assert.False(Dev.Monitor_Read());
                Assert.Equal(DeviceDataGroupStates.Readed, Got.GroupState);
            }
        }

        [Fact]
        public void ExceptionReplyFailsTheRead()
        {
            using (var Slave = new PPUclientStandIn())
            using (var Dev = Open(new PPUclient_Device(), Slave.Port))
            {
                Dev.ProtMaster.ProtSetup(0, 0, 0, 300, 0);
                // The slave's reply fails the read: Current_Read returns true and Current stays
                // NotReaded.
                Assert.True(Dev.Current_Read(4));
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((PPUclient_Data)Dev.Data).Current.GroupState);
                // The start address sits high byte first in bytes 2 and 3 of the request, and
                // Current_Read(4) asked for 1032.
                Assert.Equal(1032, (Slave.Requests[0][2] << 8) | Slave.Requests[0][3]);
            }
        }
    }
}
