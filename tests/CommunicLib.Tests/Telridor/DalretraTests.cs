using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Dalretra1;
using CommunicLib.Devices.Dalretra1.Controls;
using CommunicLib.Devices.Dalretra1.Data;
using CommunicLib.Devices.Dalretra3;
using CommunicLib.Devices.Dalretra3.Controls;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Tests.Core;
using Xunit;

namespace CommunicLib.Tests.Telridor
{
    public class DalretraTests
    {
        [Fact]
        public void Dalretra1ReadsBallastAndPidsAndPushesTheBallastValue()
        {
            using (var S = Rig.Slave())
            {
                S.Holding[3584] = 60; S.Holding[3585] = 2;                  // OutputLimit, TaskState
                Rig.U32(S.Holding, 3600, 1000); Lines.SetFloat(S.Holding, 3602, 1.5f);   // Ballast PID Ts, Kp
                Lines.SetFloat(S.Holding, 512 + 4, 0.25f);                        // Fan PID Ki
                var D = new Dalretra1_Device();
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                var Data = (Dalretra1Data)D.Data;
                using (var C = new Dalretra1_BallastControl())
                {
                    C.Dalretra = D;
                    Assert.False(D.Ballast_Setup_Read());
                    Assert.False(D.Ballast_PID_Read());
                    Assert.False(D.InvFan_PID_Read());
                    Assert.Equal(60, Data.Ballast.OutputLimit);
                    Assert.Equal(1000, Data.BallastPID.Ts);
                    Assert.Equal(1.5f, Data.BallastPID.Kp);
                    Assert.Equal(0.25f, Data.FanPID.Ki);
                    Assert.Equal("2", Lines.Find<TextBox>(C, "Txb_BallastTaskState").Text);
                }
                D.BallastValueSet(55);
                Assert.Equal(55, S.Holding[3584]);
                Assert.Equal(1, S.Holding[264 + 2]);
                D.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra3PollsBallastAndFansAndWritesTheLimit()
        {
            using (var S = Rig.Slave())
            {
                ushort[] Ballast = { 1, 0, 2, 2, 30, 5, 0xFFFD, 70 };      // Terminal .. OutputLimit
                Ballast.CopyTo(S.Holding, 0x0E80);
                S.Holding[0x0E03] = 2; S.Holding[0x0E44] = 40;             // InvFan Mode Auto, SwitchFan State Max
                Lines.SetFloat(S.Holding, 0x0E92, 2.5f);                          // Ballast PID Kp
                S.Holding[0x403] = 3300;                                   // MCU Vdd
                new ushort[] { 2026, 5, 6, 7, 8, 9 }.CopyTo(S.Holding, 0x41A);  // clock
                S.Holding[0x4B0] = 12000;                                  // bus Vdd
                var D = new Dalretra3_Device();
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                var Data = (Dalretra3Data)D.Data;
                using (var C = new Dalretra3_InvFanControl())
                {
                    C.Dalretra = D;
                    D.AutomaticEnabled = true;
                    D.ThreadAutomaticStart();
                    Assert.True(Lines.WaitFor(() => Data.Ballast_PID.GroupState == DeviceDataGroupStates.Readed && Data.BusPower.GroupState == DeviceDataGroupStates.Readed, 8000));
                    D.ThreadAutomaticStop();
                    Assert.Equal(-3, Data.Ballast_Setup.TempWanted);
                    Assert.Equal(70, Data.Ballast_Setup.OutputLimit);
                    Assert.Equal(Dalretra3Data_Ballast_States.Output_Active, Data.Ballast_Setup.State);
                    Assert.Equal(Dalretra3Data_SwitchFan_States.Output_Max, Data.SwitchFan_Setup.State);
                    Assert.Equal(2.5f, Data.Ballast_PID.Kp);
                    Assert.Equal(3300, Data.McuStmApp.Vdd);
                    Assert.Equal(new System.DateTime(2026, 5, 6, 7, 8, 9), Data.McuRtt.DTS);
                    Assert.Equal(12000, Data.BusPower.Bus_Vdd);
                    Assert.Equal("Auto", Lines.Find<TextBox>(C, "Txb_Mode").Text);
                }
                Assert.False(D.Ballast_Setup_Limit_Write(80));
                Assert.Equal(80, S.Holding[3719]);
                D.ConnectionClose();
            }
        }
    }
}
