using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Telridor;
using CommunicLib.Devices.Telridor.Controls;
using CommunicLib.Devices.Telridor.Data;
using MiscLib.Calendars;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Telridor
{
    /// <summary>A Modbus ASCII stand-in on 127.0.0.1 that answers every address, and helpers for the devices' lines.</summary>
    public static class Rig
    {
        public static ModbusSlaveStandIn Slave() { return new ModbusSlaveStandIn() { Ascii = true, Address = null }; }

        public static TcpSetup Setup(ModbusSlaveStandIn S) { return new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, S.Port) }; }

        /// <summary>
        /// Splits a 32-bit value high word first: 0x12345678 puts 0x1234 at At and 0x5678 at At +
        /// 1.
        /// </summary>
        public static void U32(ushort[] R, int At, uint V) { R[At] = (ushort)(V >> 16); R[At + 1] = (ushort)V; }
    }

    public class TelridorTests
    {
        private static Telridor_Device Open(ModbusSlaveStandIn S)
        {
            var D = new Telridor_Device();
            D.ConnectionSetup(Rig.Setup(S));
            // ConnectionOpen returns false and the line comes up later, so the helper waits until
            // it is open.
            Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
            return D;
        }

        [Fact]
        public void PollingThreadReadsTheGroupsAndWritesGoToCommAddr()
        {
            using (var S = Rig.Slave())
            {
                // The controller clock is set to now so the monitor read is accepted, as the
                // within-an-hour rule in RulesTests requires.
                Rig.U32(S.Holding, 0, NSF2K.DateTime2NSF2K(DateTime.Now));
                S.Holding[2] = 5;                  // MasterState
                S.Holding[8] = 0xFF38;             // Temp[0] = -200
                S.Holding[2048] = 7;               // HR20 terminal
                S.Holding[1200] = 24000;           // bus Vdd
                var D = Open(S);
                var Data = (TelridorData)D.Data;
                try
                {
                    D.AutomaticEnabled = true;
                    D.ThreadAutomaticStart();
                    Assert.True(Lines.WaitFor(() => Data.Master.GroupState == DeviceDataGroupStates.Readed
                                             && Data.HR20Setup.GroupState == DeviceDataGroupStates.Readed
                                             && Data.BusPower.GroupState == DeviceDataGroupStates.Readed, 8000));
                    D.ThreadAutomaticStop();
                    Assert.Equal(5, Data.Master.MasterState);
                    Assert.Equal(-200, Data.Master.Temp[0].RAW);
                    Assert.Equal(7, Data.HR20Setup.Terminal);
                    Assert.Equal(24000, Data.BusPower.Bus_Vdd);
                    // Every read-holding-registers request (Modbus function 3) went to address 0,
                    // whatever CommAddr holds.
                    Assert.All(S.Requests.Where(R => R[1] == 3), R => Assert.Equal(0, R[0]));

                    D.CommAddr = 9;
                    Assert.False(D.HR20One_TempWanted_Write(3, 21.5));
                    // Valve 3's wanted register is 2560 + 11 + 32 × 3; 21.5 °C arrives as 43, two
                    // per degree, and the frame goes to the new CommAddr 9.
                    Assert.Equal(43, S.Holding[2571 + 32 * 3]);
                    Assert.Equal(9, S.Requests.Last()[0]);
                }
                finally { D.ThreadAutomaticStop(); D.ConnectionClose(); }
            }
        }

        [Fact]
        public void HR20ScreenShowsTheValveThatWasRead()
        {
            using (var S = Rig.Slave())
            {
                int B = 2560 + 32 * 2;
                S.Holding[B] = 2;                  // State OK
                S.Holding[B + 7] = 1234;           // ID
                S.Holding[B + 11] = 2150;          // TempWanted 21.50 °C
                S.Holding[B + 13] = 40;            // Valve
                var D = Open(S);
                using (var C = new Telridor_HR20Control())
                {
                    C.Telridor = D;
                    // Valve 2's block starts at 2624, so its state, ID, wanted and valve words sit
                    // at 2624, 2631, 2635 and 2637.
                    Assert.False(D.HR20OneMonitor_Read(2));
                    var One = Lines.Find<Telridor_HR20OneControl>(C, "HR20One02");
                    Assert.Equal("1234", Lines.Find<TextBox>(One, "Txb_ID").Text);
                    // The wanted word is read in hundredths, 2150 giving 21.5.
                    Assert.Equal(21.5, ((TelridorData)D.Data).HR20All[2].OneMonitor.Master.TempWanted);
                }
                D.ConnectionClose();
            }
        }
            [Fact]
        public void HR20ModeButtonWritesTheModeOfItsOwnValve()
        {
            using (var S = Rig.Slave())
            {
                var D = Open(S);
                using (var C = new Telridor_HR20Control())
                {
                    C.Telridor = D;
                    var View = Lines.Find<CommunicLib.Devices.HR20.Controls.HR20_DataControl>(Lines.Find<Telridor_HR20OneControl>(C, "HR20One02"), "SystemView");
                    // The click handler is private and is invoked through reflection with the view
                    // as sender.
                    View.GetType().GetMethod("Btn_ModeAuto_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(View, new object[] { View, EventArgs.Empty });
                    // Mode sits at offset 10 of a block. Auto writes 1 into valve 2's mode word at
                    // 2570 + 64, while register 2538, 32 below valve 0's mode word, stays 0.
                    Assert.Equal(1, S.Holding[2570 + 32 * 2]);
                    Assert.Equal(0, S.Holding[2570 - 32]);
                }
                D.ConnectionClose();
            }
        }

        [Fact]
        public void HR20WantedButtonWritesOnlyAWholeDegree()
        {
            using (var S = Rig.Slave())
            {
                var D = Open(S);
                using (var C = new Telridor_HR20Control())
                {
                    C.Telridor = D;
                    var View = Lines.Find<CommunicLib.Devices.HR20.Controls.HR20_DataControl>(Lines.Find<Telridor_HR20OneControl>(C, "HR20One02"), "SystemView");
                    var Wanted = Lines.Find<TextBox>(View, "Txb_TempWanted");
                    Wanted.Text = "22";
                    Lines.Click(View, "Btn_WantedSet_Click");
                    // "22" is written as 44, two per degree, to valve 2's wanted register.
                    Assert.Equal(44, S.Holding[2571 + 32 * 2]);
                    Wanted.Text = "21.5";
                    Lines.Click(View, "Btn_WantedSet_Click");
                    // "21.5" leaves the register at 44, so a half-degree entry is not written.
                    Assert.Equal(44, S.Holding[2571 + 32 * 2]);
                }
                D.ConnectionClose();
            }
        }
    }
}
