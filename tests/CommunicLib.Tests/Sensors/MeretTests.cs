/*
 * Tests MRdevice from the MeretSensor namespace against a slave whose byte-addressed user areas
 * 0x48 and 0x44 hold the type text, the serial number and the address byte. Holding registers 9
 * and 11 hold two floats in the byte order that LittleFloat produces. The tests read each group
 * directly, write the address back into the user area, and drive the monitor and config controls
 * through their click handlers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.MeretSensor;
using CommunicLib.Devices.MeretSensor.Controls;
using CommunicLib.Devices.MeretSensor.Data;
using MiscLib.DataValue.Controls;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Sensors
{
    public class MeretTests
    {
        private static ModbusSlaveStandIn Slave()
        {
            var S = new ModbusSlaveStandIn { Address = 10 };
            // The user areas are byte arrays, and the type text starts at byte 0 of area 0x48.
            Encoding.ASCII.GetBytes("MB0101 1.23").CopyTo(S.User[0x48], 0);
            // For this type text the serial number sits 6 bytes past 0x10 in area 0x44;
            // SensorRulesTests shows another type putting it at 0x10 itself.
            Encoding.ASCII.GetBytes("A1234").CopyTo(S.User[0x44], 0x10 + 6);
            // Byte 8 of area 0x44 holds the address that AddrRead returns and AddrWrite changes.
            S.User[0x44][8] = 10;
            LittleFloat(S.Holding, 9, 1.25f);
            LittleFloat(S.Holding, 11, -20.5f);
            return S;
        }

        /// <summary>The sensor sends its floats little-endian in the register bytes.</summary>
        private static void LittleFloat(ushort[] Regs, int At, float Value)
        {
            byte[] B = BitConverter.GetBytes(Value);
            // Byte 0 of the BitConverter output goes into the high half of the first register. On
            // a little-endian host, 1.25f (0x3FA00000) gives bytes 00 00 A0 3F, so Regs[At] is
            // 0x0000 and Regs[At + 1] is 0xA03F.
            Regs[At] = (ushort)((B[0] << 8) | B[1]);
            Regs[At + 1] = (ushort)((B[2] << 8) | B[3]);
        }

        private static MRdevice Device(ModbusSlaveStandIn S)
        {
            var D = new MRdevice { CommAddr = 10 };
            Lines.Attach(D, S.Port);
            return D;
        }

        [Fact]
        public void ReadsTypeSerialNumberValuesAndAddress()
        {
            using (var S = Slave())
            using (var D = Device(S))
            {
                // The type is read before the serial number because the serial's offset follows
                // from the type.
                Assert.False(D.DeviceTypeRead());
                Assert.False(D.DeviceSnRead());
                Assert.False(D.MeasureRead());
                Assert.False(D.AddrRead());
                var Data = (MeretData)D.Data;
                Assert.Equal("MB0101 1.23", Data.DeviceType.TypeStr);
                // SnStr keeps the zero bytes after the text, so they are trimmed before comparing.
                Assert.Equal("A1234", Data.DeviceSn.SnStr.TrimEnd('\0'));
                Assert.Equal(1.25, Data.Measure.PrimaryValue);
                Assert.Equal(-20.5, Data.Measure.SecondaryValue);
                Assert.Equal(10, Data.ConfigAddr.Addr);
                // Each group's receive counter must be exactly 1, meaning one reply per read call.
                Assert.All(new DeviceDataGroup[] { Data.DeviceType, Data.DeviceSn, Data.Measure, Data.ConfigAddr }, G => Assert.Equal(1u, G.Stat.RcvCount));
            }
        }

        [Fact]
        public void WritesTheAddress()
        {
            using (var S = Slave())
            using (var D = Device(S))
            {
                Assert.False(D.AddrWrite(12));
                // The written address is checked in byte 8 of user area 0x44, the place the read
                // takes it from.
                Assert.Equal(12, S.User[0x44][8]);
            }
        }

        [Fact]
        public void ControlsShowTypeValueAndAddress()
        {
            using (var S = Slave())
            using (var D = Device(S))
            using (var M = new MeretSensor_MonitorControl { MeretSensor = D })
            using (var C = new MeretSensor_ConfigControl { MeretSensor = D })
            {
                M.CreateControl();
                C.CreateControl();
                // Both reads are started through click handlers, and the three displayed values
                // are awaited together in one poll.
                Lines.Click(M, "Tsb_MonitorRead_Click");
                Lines.Click(C, "Btn_AddrRead_Click");
                var Primary = Lines.Find<DataValueText2Control>(M, "Dvv_Primary");
                var Type = Lines.Find<TextBox>(M, "Txb_DeviceType");
                var Addr = Lines.Find<TextBox>(C, "Txb_Addr");
                Assert.True(Lines.WaitFor(() => Primary.Value == 1.25 && Type.Text == "MB0101 1.23" && Addr.Text == "10"));
            }
        }
    }
}
