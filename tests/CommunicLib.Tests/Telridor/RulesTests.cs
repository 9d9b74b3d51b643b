/*
 * Checks rules the devices keep around failure and acceptance. An unanswered read still raises its
 * group's event and marks the group NotReaded, and a failed Dallas read resets every sensor. The
 * Telridor monitor is taken only with a close enough controller clock, the Dalretra1 ballast
 * output is written only when needed, and clock writes store the given time. Reads and writes
 * return false when the exchange succeeded and true when it failed, and each device opens
 * asynchronously, so ConnectionOpen returns false and the test waits on ConnectionIsOpen.
 */
using System;
using System.Linq;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Dalretra1;
using CommunicLib.Devices.Dalretra1.Data;
using CommunicLib.Devices.Dalretra3;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Devices.HR20;
using CommunicLib.Devices.Telridor;
using CommunicLib.Devices.Telridor.Data;
using MiscLib.Calendars;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Telridor
{
    public class RulesTests
    {
        [Fact]
        public void AReadNobodyAnswersMarksTheGroupNotReadAndStillRaisesItsEvent()
        {
            using (var S = new ModbusSlaveStandIn() { Ascii = true, Address = 5 })     // reads go to 0, HR20 asks 1
            using (var R = new ModbusSlaveStandIn() { Address = 5 })
            {
                var T = new Telridor_Device(); var D1 = new Dalretra1_Device(); var D3 = new Dalretra3_Device();
                var H = new HR20_Device() { CommAddr = 1 };
                // The HR20 gets its RTU line by hand, set on both the device and its protocol
                // master so both use the same connection.
                var Line = Lines.TcpSetUp(R.Port); H.LConn = Line; H.ProtMaster.LConn = Line;
                T.ConnectionSetup(Rig.Setup(S)); D1.ConnectionSetup(Rig.Setup(S)); D3.ConnectionSetup(Rig.Setup(S));
                int Events = 0;
                T.Event_Data_MasterMonitor += M => Events++;
                D1.Event_Data_Ballast += B => Events++;
                D3.Event_Data_InvFanSetup += F => Events++;
                H.Event_Data_Master += M => Events++;
                foreach (var D in new CommunicLib.Devices.Base_Device[] { T, D1, D3, H })
                {
                    // A 150 timeout with no retries keeps each of the four unanswered reads to a
                    // single short attempt.
                    D.ProtMaster.CommTimeout = 150;
                    D.ProtMaster.RetryCount = 0;
                    Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                }
                Assert.True(T.Monitor_Read());
                Assert.True(D1.Ballast_Setup_Read());
                Assert.True(D3.InvFan_Setup_Read());
                Assert.True(H.Master_Read());
                // Four events for four failed reads: each group's event fires once even though
                // nothing came back.
                Assert.Equal(4, Events);
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((TelridorData)T.Data).Master.GroupState);
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((Dalretra1Data)D1.Data).Ballast.GroupState);
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((Dalretra3Data)D3.Data).InvFan_Setup.GroupState);
                Assert.Equal(DeviceDataGroupStates.NotReaded, H.Data.Master.GroupState);
                foreach (var D in new CommunicLib.Devices.Base_Device[] { T, D1, D3, H }) D.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra3DallasReadNobodyAnswersMarksEverySensorNotRead()
        {
            using (var S = Rig.Slave())
            {
                var D = new Dalretra3_Device();
                D.ConnectionSetup(Rig.Setup(S));
                D.ProtMaster.CommTimeout = 150;
                D.ProtMaster.RetryCount = 0;
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                var Dallas = ((Dalretra3Data)D.Data).DallasAllValue;
                // The slave from Rig.Slave answers any address, so this first read succeeds and
                // marks every sensor Readed.
                Assert.False(D.DallasMonitor_Read());
                Assert.All(Dallas, V => Assert.Equal(DeviceDataGroupStates.Readed, V.GroupState));
                S.Address = 5;
                Assert.True(D.DallasMonitor_Read());
                Assert.All(Dallas, V => Assert.Equal(DeviceDataGroupStates.NotReaded, V.GroupState));
                D.ConnectionClose();
            }
        }

        [Fact]
        public void TelridorTakesTheMonitorOnlyWhenTheControllerClockIsWithinAnHour()
        {
            using (var S = Rig.Slave())
            {
                S.Holding[2] = 7;
                // Registers 0 and 1 hold the controller clock as a 32-bit NSF2K value. Two hours
                // ahead is outside the hour, so the exchange succeeds but MasterState stays 0
                // instead of taking the seeded 7.
                Rig.U32(S.Holding, 0, NSF2K.DateTime2NSF2K(DateTime.Now.AddHours(2)));
                var D = new Telridor_Device();
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                var Data = (TelridorData)D.Data;
                Assert.False(D.Monitor_Read());
                Assert.Equal(0, Data.Master.MasterState);
                // Fifty minutes behind lies within the hour, and the same read now takes
                // MasterState 7.
                Rig.U32(S.Holding, 0, NSF2K.DateTime2NSF2K(DateTime.Now.AddMinutes(-50)));
                Assert.False(D.Monitor_Read());
                Assert.Equal(7, Data.Master.MasterState);
                D.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra1BallastValueIsWrittenOnChangeAndItsOutputOnlyWhenItDiffers()
        {
            using (var S = Rig.Slave())
            {
                var D = new Dalretra1_Device();
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                // The first set writes 55; the two reads then give the device the controller's
                // view, including the output state seeded at 266.
                D.BallastValueSet(55);
                S.Holding[264 + 2] = 0x0100;                 // the controller reports the asked state in the high byte
                Assert.False(D.Ballast_Setup_Read());
                Assert.False(D.BoutAll_Data_Read());
                int Sent = S.Requests.Count;
                D.BallastValueSet(55);                       // same value, written less than 45 s ago, output already on
                // A repeat of 55 shortly after, with the output already reported on, sends no
                // request at all.
                Assert.Equal(Sent, S.Requests.Count);
                D.BallastValueSet(0);                        // new value and output off
                Assert.Equal(0, S.Holding[3584]);
                Assert.Equal(0, S.Holding[264 + 2]);
                // Changing to 0 sends exactly two requests: the value to 3584 and the output off
                // at 266.
                Assert.Equal(Sent + 2, S.Requests.Count);
                D.ConnectionClose();
            }
        }
            [Fact]
        public void ClockWriteSetsTheTimeItIsGiven()
        {
            using (var S = Rig.Slave())
            {
                var T = new Telridor_Device(); var D1 = new Dalretra1_Device();
                T.ConnectionSetup(Rig.Setup(S)); D1.ConnectionSetup(Rig.Setup(S));
                Assert.False(T.ConnectionOpen()); Assert.True(Lines.WaitFor(T.ConnectionIsOpen, 8000)); Assert.False(D1.ConnectionOpen()); Assert.True(Lines.WaitFor(D1.ConnectionIsOpen, 8000));
                var When = new DateTime(2025, 3, 4, 5, 6, 7);
                Assert.False(T.McuRtt_Write(When));
                // The clock is read back high word first, the same order Rig.U32 writes.
                Assert.Equal(When, NSF2K.NSF2K2DateTime((uint)(S.Holding[0] << 16 | S.Holding[1])));
                Assert.False(D1.McuRtt_Write(When.AddDays(1)));
                Assert.Equal(When.AddDays(1), NSF2K.NSF2K2DateTime((uint)(S.Holding[0] << 16 | S.Holding[1])));
                T.ConnectionClose(); D1.ConnectionClose();
            }
        }
    }
}
