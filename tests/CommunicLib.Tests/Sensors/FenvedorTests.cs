/*
 * Tests the Fenvedor six-channel RTD module at Modbus address 10 and one eight-channel channel
 * view. Module points the device at a config file in a fresh temporary folder and reads its setup
 * before attaching it to the slave. The tests cover the config read and write, the channel values
 * with their error status, taking the address from the config file, and the channel views'
 * formatting. Read and write methods return false on success.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommunicLib.Devices.FenvedorAIN6RTD;
using CommunicLib.Devices.FenvedorAIN6RTD.Data;
using CommunicLib.Devices.FenvedorIO6RTD.Controls;
using CommunicLib.Devices.FenvedorIO8AII.Controls;
using CommunicLib.Devices.FenvedorIO8AII.Data;
using MiscLib.DataValue.Controls;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Sensors
{
    public class FenvedorTests
    {
        /// <summary>The host gives the module its config file.</summary>
        private static FenvedorIO6RTD_Device Module(ModbusSlaveStandIn S, string Dir)
        {
            var D = new FenvedorIO6RTD_Device { ConfigPath = Dir, ConfigFile = Path.Combine(Dir, "ain6rtd.xml") };
            // Setup_Read runs before attaching. With no file in the folder yet, the device gets
            // address 10, and the file can be read back afterwards.
            D.Setup_Read();
            Lines.Attach(D, S.Port);
            return D;
        }

        /// <summary>
        /// A new GUID per call keeps each test's config file apart.
        /// </summary>
        private static string TempDir() => Path.Combine(Path.GetTempPath(), "io6rtd-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void ReadsAndWritesTheConfig()
        {
            using (var S = new ModbusSlaveStandIn { Address = 10 })
            using (var D = Module(S, TempDir()))
            {
                // The config is read from input registers 100 to 102, while the writes below go to
                // holding registers 100 to 102.
                S.Input[100] = (ushort)FenvedorIO6RTD_SensorTypes.PT1000;
                S.Input[101] = 60;
                S.Input[102] = (ushort)FenvedorIO6RTD_UnitTypes.F;
                Assert.False(D.Config_Read());
                var Cfg = ((FenvedorIO6RTD_Data)D.Data).Config;
                Assert.Equal(FenvedorIO6RTD_LineFreqs.F60HZ, Cfg.LineFreq);
                Assert.Equal("°F", Cfg.Unit);
                Assert.False(D.SensorType_Write(FenvedorIO6RTD_SensorTypes.NTC10K));
                Assert.False(D.LineFreq_Write(FenvedorIO6RTD_LineFreqs.F50HZ));
                Assert.False(D.UnitType_Write(FenvedorIO6RTD_UnitTypes.C));
                // After the three writes, holding registers 100 to 102 hold 0x0A, 50 and 1.
                Assert.Equal(new ushort[] { 0x0A, 50, 1 }, new[] { S.Holding[100], S.Holding[101], S.Holding[102] });
            }
        }

        [Fact]
        public void ReadsTheChannelsWithTheirStatus()
        {
            using (var S = new ModbusSlaveStandIn { Address = 10 })
            using (var D = Module(S, TempDir()))
            {
                // Values are in tenths: 235 becomes 23.5. Channel 1's -52 keeps its RAW value, but
                // its Phy becomes NaN.
                S.Input[1] = 235;
                S.Input[2] = unchecked((ushort)-52);
                // Register 7 is the status word; the test expects 0x0004 to set Status 1 on the
                // second channel.
                S.Input[7] = 0x0004;                            // channel 1 in error
                D.Master_Read();
                var M = ((FenvedorIO6RTD_Data)D.Data).Master;
                Assert.Equal(23.5, M.ChannelData[0].Phy, 6);
                Assert.Equal(-52, M.ChannelData[1].RAW);
                Assert.Equal(1, M.ChannelData[1].Status);
                Assert.True(double.IsNaN(M.ChannelData[1].Phy));
            }
        }

        [Fact]
        public void ConfigFileGivesTheAddress()
        {
            string Dir = TempDir();
            using (var S = new ModbusSlaveStandIn { Address = 12 })
            {
                using (var D = Module(S, Dir)) Assert.Equal(10, D.CommAddr);
                string File1 = Path.Combine(Dir, "ain6rtd.xml");
                // Replacing the address in the saved file gives 12, so the second module talks to
                // a slave at 12.
                File.WriteAllText(File1, File.ReadAllText(File1).Replace("<Value>10</Value>", "<Value>12</Value>"));
                using (var D = Module(S, Dir))
                {
                    Assert.Equal(12, D.CommAddr);
                    Assert.False(D.Config_Read());
                }
            }
        }

        [Fact]
        public void ChannelControlsShowTheValues()
        {
            using (var S = new ModbusSlaveStandIn { Address = 10 })
            using (var D = Module(S, TempDir()))
            using (var C6 = new FenvedorIO6RTD_ChannelControl { Channel = 1 })
            using (var C8 = new FenvedorIO8AII_ChannelControl())
            {
                C6.CreateControl();
                C8.CreateControl();
                S.Input[1] = 235;
                // The handler gives the first channel's data to C6 from the read's event.
                D.Event_Data_Master += M => C6.ChannelData = M.ChannelData[0];
                D.Master_Read();
                Assert.Equal(23.5, Lines.Find<DataValueText2Control>(C6, "Dvv_Value").Value, 6);
                // The raw value is shown as four digits, "0235". For C8, the RAW 12.4 is shown as
                // "0012".
                Assert.Equal("0235", Lines.Find<TextBox>(C6, "txt_ValueRAW").Text);
                C8.ChannelData = new FenvedorIO8AII_ChannelData { Min = 4, Max = 20, Unit = "mA", RAW = 12.4f, Phy = 12.4, Status = 0 };
                Assert.Equal("0012", Lines.Find<TextBox>(C8, "txt_ValueRAW").Text);
            }
        }
    }
}
