using System;
using System.Linq;
using System.Windows.Forms;
using CommunicLib.Devices.HR20;
using CommunicLib.Devices.HR20.Controls;
using CommunicLib.Devices.HR20.Data;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Telridor
{
    public class HR20Tests
    {
        /// <summary>HR20 talks Modbus RTU; its line is a TcpClientConn to the RTU stand-in.</summary>
        private static HR20_Device Open(ModbusSlaveStandIn S)
        {
            return Lines.Attach(new HR20_Device() { CommAddr = 1 }, S.Port);
        }

        [Fact]
        public void MonitorScreenShowsTheMasterAndWritesGoToTheirRegisters()
        {
            using (var S = new ModbusSlaveStandIn() { Address = 1 })
            {
                // Register layout as this test reads it: 0 is the ID shown in Txb_ID, 1 to 6 the
                // clock from year to second, 7 the mode (1 reads as Automatic), and 8 the wanted
                // temperature in hundredths (2150 gives 21.5); 9 and 10 are checked after the
                // writes.
                ushort[] M = { 77, 2026, 12, 13, 10, 20, 30, 1, 2150, 1980, 40 };
                M.CopyTo(S.Holding, 0);
                var D = Open(S);
                using (var C = new HR20_MonitorControl() { AutoSave = false })
                {
                    C.HR20 = D;
                    Assert.False(D.Master_Read());
                    Assert.Equal(new DateTime(2026, 12, 13, 10, 20, 30), D.Data.Master.McuRtt.DTS);
                    Assert.Equal(21.5, D.Data.Master.TempWanted);
                    Assert.Equal(HR20_Data_Modes.Automatic, D.Data.Master.Mode);
                    Assert.Equal("77", Lines.Find<TextBox>(C, "Txb_ID").Text);
                }
                Assert.False(D.Mode_Write(HR20_Data_Modes.Manual));
                Assert.False(D.TempWanted_Write(21));
                Assert.False(D.Valve_Write(-1));
                // Writes use their own encoding. Manual puts 0 at register 7, and 21 °C goes to
                // register 8 as 42, two per degree, unlike the 2150 read there. Register 9 keeps
                // 1980, and valve -1 arrives as its 16-bit two's complement 0xFFFF.
                Assert.Equal(new ushort[] { 0, 42, 1980, 0xFFFF }, S.Holding.Skip(7).Take(4));
                Assert.False(D.McuRtt_Write(new DateTime(2027, 1, 2, 3, 4, 5)));
                Assert.Equal(new ushort[] { 2027, 1, 2, 3, 4, 5 }, S.Holding.Skip(1).Take(6));
                D.ConnectionClose();
            }
        }

        [Fact]
        public void TimerAndParamScreensReadWriteAndRoundTripTheirFiles()
        {
            using (var S = new ModbusSlaveStandIn() { Address = 1 })
            {
                S.Holding[0x200 + 5] = 0x2168;     // Comfort from 06:00
                S.Holding[257] = 40;               // Temp0 = 20 °C (Scale 2)
                var D = Open(S);
                using (var T = new HR20_TimerAllControl())
                using (var P = new HR20_ParamAllControl())
                {
                    T.HR20 = D; P.HR20 = D;
                    // Timer n sits at register 0x200 + n, so reading timer 5 takes the word seeded
                    // at 0x205 and writing slot 6 below goes to 0x206.
                    Assert.False(D.Timer_Read(5));
                    Assert.Equal(HR20Data_Timer_TempTypes.Comfort, D.Data.TimerAll[5].TempType);
                    Assert.Contains(T.Controls.Find("Tlp_Timer", true)[0].Controls.OfType<HR20_TimerControl>(), V => V.Controls.OfType<TextBox>().First().Text == "06:00");
                    Assert.False(D.Setup_Read(D.Data.SetupAll[1]));
                    Assert.Equal((short)40, (short)D.Data.SetupAll[1].RAW);

                    string FT = System.IO.Path.GetTempFileName(), FP = System.IO.Path.GetTempFileName();
                    D.TimerSaveToXml(FT, D.Data.TimerAll);
                    D.ParamSaveToXml(FP, D.Data.SetupAll);
                    // Zeroing both values first makes the checks after loading prove that the
                    // files restored them.
                    D.Data.TimerAll[5].RAW = 0; D.Data.SetupAll[1].RAW = (short)0;
                    D.TimerLoadFromXml(FT, D.Data.TimerAll);
                    D.ParamLoadFromXml(FP, D.Data.SetupAll);
                    Assert.Equal(0x2168, D.Data.TimerAll[5].RAW);
                    Assert.False(D.Setup_Write(D.Data.SetupAll[1]));
                    Assert.False(D.Timer_Write(6, D.Data.TimerAll[5].RAW));
                    Assert.Equal(0x2168, S.Holding[0x206]);
                    System.IO.File.Delete(FT); System.IO.File.Delete(FP);
                }
                D.ConnectionClose();
            }
        }
    }
}
