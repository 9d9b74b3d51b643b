/*
 * Drives the PDbox device through a Modbus slave at address 5, both with direct calls and through
 * its WinForms screens. Device calls return false on success and true on failure. Read results
 * arrive through events or the Data object. Register layout used: PWM values from 32 plus channel;
 * PWM enable, frequency and multiplier at 256 to 258; small multiplexers from 64 plus index; the
 * big multiplexer at 72; 16-register output blocks from 512; version at 12 to 14; work mode at
 * 1024; reset flags at 1025. Screen tests create a handle, assign the device, enable buttons,
 * click a toolbar item and poll with WaitFor.
 */
using System.Linq;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.PDbox;
using CommunicLib.Devices.PDbox.Controls;
using CommunicLib.Devices.PDbox.Data;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.Devices.RtuDeviceLine;

namespace CommunicLib.Tests.Devices
{
    public class PDboxTests
    {
        [Fact]
        public void PDbox_ReadsPwmSetupMuxBoutVersionCsr()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new PDbox_Device(), Slave.Port))
            {
                // PWM channel 6 sits at register 38, and only that channel's event payload is
                // kept.
                Slave.Holding[32 + 6] = 700;
                Slave.Holding[256] = 1; Slave.Holding[257] = 1000; Slave.Holding[258] = 3;
                Slave.Holding[64 + 2] = 0xFFFF;
                // Output channel 3's block starts at 512 + 16 * 3 = 560: offset 0 is the output, 1
                // the mode, 2 and 3 the count with the high word first, and 5 and 7 the low words
                // of the on and off times.
                int B = 512 + 16 * 3;
                Slave.Holding[B] = 1; Slave.Holding[B + 1] = 2;
                Slave.Holding[B + 2] = 1; Slave.Holding[B + 3] = 2;     // Count 0x10002
                Slave.Holding[B + 5] = 300; Slave.Holding[B + 7] = 400;
                // Version words 5, 4 and 20 appear as V5.04.0020, with the second word padded to
                // two digits and the third to four.
                Slave.Holding[12] = 5; Slave.Holding[13] = 4; Slave.Holding[14] = 20;
                // A reset-flag value of 0x08 is what makes WDRF read as set.
                Slave.Holding[1025] = 0x08;
                PDboxData_PwmOneOutput Pwm6 = null; PDboxData_PwmAllSetup Setup = null;
                PDboxData_SmallMuxAll Mux = null; PDboxData_BoutOneSetup Bout = null;
                Dev.Event_PwmOutput += (Ch, O) => { if (Ch == 6) Pwm6 = O; };
                Dev.Event_PwmSetup += S => Setup = S;
                Dev.Event_SmallMux += M => Mux = M;
                Dev.Event_BoutOne += (Ch, O) => Bout = O;

                // False means the read succeeded; the silent-box test shows that a failure returns
                // true.
                Assert.False(Dev.PwmAllValueRead());
                Assert.Equal(700, Pwm6.Value);
                Assert.False(Dev.PwmSetupRead());
                Assert.True(Setup.Enabled);
                Assert.Equal(1000, Setup.Freq);
                Assert.Equal(3, Setup.Mult);
                Assert.False(Dev.SmallMuxAll_Read());
                Assert.Equal(0xFFFF, Mux.Output[2]);
                Assert.False(Dev.BoutOne_Setup_Read(3));
                // Count 65538 is 1 * 65536 + 2, built from the two count words.
                Assert.Equal("Ch=3 Out=1 M=2 Cnt=65538 Ton=300 Toff=400", Bout.ToString());
                Assert.False(Dev.Version_Read());
                Assert.Equal("V5.04.0020", ((PDboxData)Dev.Data).McuVersion.ToString());
                // This version is not flagged for replacement, while V5.03.0001 in the MCU screen
                // test is.
                Assert.False(((PDboxData)Dev.Data).McuVersion.NeedReplace());
                Assert.False(Dev.McuCsr_Read());
                Assert.True(((PDboxData)Dev.Data).McuCsr.WDRF);
            }
        }

        [Fact]
        public void PDbox_WritesPwmMuxBoutWorkModeCsr()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new PDbox_Device(), Slave.Port))
            {
                // These presets give the writes something to change: 256 starts at 1, and 1024 and
                // 1025 start at 9.
                Slave.Holding[256] = 1; Slave.Holding[1024] = 9; Slave.Holding[1025] = 9;
                Assert.False(Dev.PwmOneValue_Write(5, 1234));
                Assert.Equal(1234, Slave.Holding[37]);
                Assert.False(Dev.PwmFreqMultWrite(500, 2));
                // The enable word keeps its preset 1, while frequency and multiplier land in 257
                // and 258.
                Assert.Equal(new ushort[] { 1, 500, 2 }, new[] { Slave.Holding[256], Slave.Holding[257], Slave.Holding[258] });
                Assert.False(Dev.PwmSetupWrite(new PDboxData_PwmAllSetup { Enabled = false, Freq = 50, Mult = 1 }));
                Assert.Equal(0, Slave.Holding[256]);
                // The argument is a bit mask: 0x05 sets bits 0 and 2, so multiplexers 0 and 2 get
                // 0xFFFF and 1 and 3 get 0.
                Assert.False(Dev.SmallMuxAll_Write(0x05));
                Assert.Equal(new ushort[] { 0xFFFF, 0, 0xFFFF, 0 }, new[] { Slave.Holding[64], Slave.Holding[65], Slave.Holding[66], Slave.Holding[67] });
                Assert.False(Dev.SmallMuxOneWrite(1, 0xFF));
                Assert.Equal(0xFF, Slave.Holding[65]);
                // The big multiplexer is written to register 72.
                Assert.False(Dev.BigMux_Write(9));
                Assert.Equal(9, Slave.Holding[72]);
                // Output 2's block starts at 512 + 32 = 544, and its first word is the output
                // state.
                Assert.False(Dev.BoutOne_Output_Write(2, 1));
                Assert.Equal(1, Slave.Holding[544]);
                // Channel 1's setup is written from 529, one past its block start at 528, so the
                // output word is left alone. The order is mode 2, count 0x10002 as high word 1
                // then low word 2, then on time 300 and off time 400, each as a zero high word
                // followed by a low word.
                Assert.False(Dev.BoutOne_Setup_Write(1, 2, 0x10002, 300, 400));
                Assert.Equal(new ushort[] { 2, 1, 2, 0, 300, 0, 400 }, new[] { Slave.Holding[529], Slave.Holding[530], Slave.Holding[531], Slave.Holding[532], Slave.Holding[533], Slave.Holding[534], Slave.Holding[535] });
                // Loader mode is written as 0, replacing the preset 9 in the work-mode register.
                Assert.False(Dev.McuWorkMode_Write(DeviceData_McuWorkModes.Loader));
                Assert.Equal(0, Slave.Holding[1024]);
                Assert.False(Dev.McuCsr_Write(0));
                Assert.Equal(0, Slave.Holding[1025]);
            }
        }

        [Fact]
        public void PDbox_UsingControlMonitorReadShowsPwmAndMuxAndWritesPwm()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = new PDbox_Device())
            using (var Ctl = new PDbox_UsingControl())
            {
                // Reading Handle forces the control's window handle to be created before the
                // control is used.
                var H = Ctl.Handle;
                Ctl.PDbox = Dev;                 // binds to the serial line it was made with
                Open(Dev, Slave.Port);
                // Register 32 is PWM channel 0, shown in the single PWM box; register 67 is small
                // multiplexer 3.
                Slave.Holding[32] = 4321;
                Slave.Holding[64 + 3] = 1;
                Ctl.Buttons = true;
                Click(Ctl, "Tlp_PDbox", "Tsb_MonitorRead");
                var Pwm = (NumericUpDown)Find(Ctl, "Nup_Value");
                Assert.True(WaitFor(() => Pwm.Value == 4321));
                Assert.True(WaitFor(() => ((DataValueLedControl)Find(Find(Ctl, "MuxOne3View"), "Dvl_Value")).Value == 1));

                // Waits for Buttons to turn true again after the monitor read, and only then
                // starts the write.
                WaitFor(() => Ctl.Buttons);
                Pwm.Value = 99;
                ((Button)Find(Ctl, "Btn_Write")).PerformClick();
                // This is checked without waiting, so the write has finished by the time
                // PerformClick returns.
                Assert.Equal(99, Slave.Holding[32]);
            }
        }

        [Fact]
        public void PDbox_BoutAllControlReadsSetupsAndSwitchesOutputs()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new PDbox_Device(), Slave.Port))
            using (var Ctl = new PDbox_BoutAllControl())
            {
                var H = Ctl.Handle;
                Slave.Holding[512 + 16 * 7 + 5] = 250;   // Bout7 TickOn
                Ctl.PDbox = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Bout", "Tsb_AllRead");
                Assert.True(WaitFor(() => ((NumericUpDown)Find(Find(Ctl, "Bout7"), "Nup_TickOn")).Value == 250));

                ((Button)Find(Find(Ctl, "Bout2"), "Btn_On_Write")).PerformClick();
                Assert.True(WaitFor(() => ((DataValueLedControl)Find(Find(Ctl, "Bout2"), "Dvl_Value")).Value == 1));
                // The one click both lights the LED and sets register 544, which is output 2's
                // first word.
                Assert.Equal(1, Slave.Holding[544]);
            }
        }

        [Fact]
        public void PDbox_MuxAllControlReadsAndSwitchesMultiplexers()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new PDbox_Device(), Slave.Port))
            using (var Ctl = new PDbox_MuxAllControl())
            {
                var H = Ctl.Handle;
                // Register 69 is small multiplexer 5.
                Slave.Holding[64 + 5] = 1;
                Ctl.PDbox = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Mux", "Tsb_AllRead");
                Assert.True(WaitFor(() => ((DataValueLedControl)Find(Find(Ctl, "Mux5View"), "Dvl_Value")).Value == 1));
                // After All On, multiplexer 0 reads back as 0xFFFF.
                Click(Ctl, "Tls_Mux", "Tsb_AllOn");
                Assert.True(WaitFor(() => ((DataValueLedControl)Find(Find(Ctl, "Mux0View"), "Dvl_Value")).Value == 0xFFFF));
                ((NumericUpDown)Find(Ctl, "SwitchUpDown")).Value = 3;
                ((Button)Find(Ctl, "Btn_SwitchWrite")).PerformClick();
                // The switch value goes to register 72, the same register BigMux_Write sets.
                Assert.Equal(3, Slave.Holding[72]);
            }
        }

        [Fact]
        public void PDbox_McuControlShowsVersionAndCsr()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new PDbox_Device(), Slave.Port))
            using (var Ctl = new PDbox_McuControl())
            {
                var H = Ctl.Handle;
                // Version 5.3.1 appears as V5.03.0001, and this version makes the replace notice
                // visible.
                Slave.Holding[12] = 5; Slave.Holding[13] = 3; Slave.Holding[14] = 1;
                Slave.Holding[1025] = 0x02;
                Ctl.PDbox = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Mcu", "Tsb_AllRead");
                // The flags label shows the raw register value, here 2.
                Assert.True(WaitFor(() => Find(Ctl, "Lbl_Csr").Text == "2"));
                Assert.Equal("V5.03.0001", Find(Ctl, "Txb_McuVersion").Text);
                Assert.True(Find(Ctl, "Txb_ReplaceInfo").Visible);
            }
        }
            [Fact]
        public void PDbox_SilentBoxFailsReadsAndBoutAllReadStopsAtTheFirstChannel()
        {
            // The slave answers at address 6, while Open addresses the device at 5, so no request
            // gets a reply.
            using (var Slave = new ModbusSlaveStandIn { Address = 6 })
            using (var Dev = Open(new PDbox_Device(), Slave.Port))
            using (var Ctl = new PDbox_BoutAllControl())
            {
                ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)Dev.ProtMaster).CommTimeout = 100;
                // One slot per PWM channel, filled using the channel index the event passes.
                var States = new DeviceDataGroupStates[8];
                Dev.Event_PwmOutput += (Ch, O) => States[Ch] = O.GroupState;
                // True means failure, and the states gathered for all eight channels are
                // NotReaded.
                Assert.True(Dev.PwmAllValueRead());
                Assert.All(States, S => Assert.Equal(DeviceDataGroupStates.NotReaded, S));
                Assert.True(Dev.PwmOneValue_Write(0, 1));

                var H = Ctl.Handle;
                Ctl.PDbox = Dev;
                Ctl.Buttons = true;
                // Clearing the list drops the earlier PWM requests, so only the output screen's
                // requests are checked.
                Slave.Requests.Clear();
                Click(Ctl, "Tls_Bout", "Tsb_AllRead");
                // The condition is never true, so WaitFor just waits out its full 1200.
                WaitFor(() => false, 1200);
                Assert.NotEmpty(Slave.Requests);
                // Bytes 2 and 3 of a Modbus request hold the start address, high byte first. Every
                // request naming 512, output 0's block, shows that the screen stopped after the
                // first channel failed.
                Assert.All(Slave.Requests, R => Assert.Equal(512, (R[2] << 8) | R[3]));
            }
        }

        [Fact]
        public void PDbox_McuControlUpdatesTheFirmwareThroughTheLoader()
        {
            string Image = System.IO.Path.GetTempFileName();
            var Bytes = new byte[300];
            // Byte i of the image is i * 7 truncated to a byte, so the received copy can be
            // compared byte for byte.
            for (int i = 0; i < Bytes.Length; i++) Bytes[i] = (byte)(i * 7);
            System.IO.File.WriteAllBytes(Image, Bytes);
            // The loader object offers a Modbus slave and the image it receives, both on one port.
            using (var Dev = new ModbusLoaderStandIn(1024))
            using (var PD = Open(new PDbox_Device(), Dev.Port))
            using (var Ctl = new PDbox_McuControl())
            {
                var H = Ctl.Handle;
                Dev.Slave.Address = 5;
                // These are the register values the screen reads around the update: work mode 4,
                // version 5.4.20 and reset flags 3.
                Dev.Slave.Holding[1024] = 4;
                Dev.Slave.Holding[12] = 5; Dev.Slave.Holding[13] = 4; Dev.Slave.Holding[14] = 20;
                Dev.Slave.Holding[1025] = 3;
                Ctl.PDbox = PD;
                Ctl.Buttons = true;
                ((TextBox)Find(Ctl, "Txb_FirmwarePathName")).Text = Image;
                Click(Ctl, "Tls_Mcu", "Tsb_FWupdate");
                // Done is signalled when the transfer ends; WaitOne(0) polls it without blocking,
                // for up to 12000.
                Assert.True(WaitFor(() => Dev.Done.WaitOne(0), 12000));
                // Only the first 300 received bytes are compared, since the received image can be
                // longer than the file.
                Assert.Equal(Bytes, Dev.Image.ToArray().Take(300).ToArray());
                // After the transfer the screen reads the version and the reset flags again.
                Assert.True(WaitFor(() => Find(Ctl, "Lbl_Csr").Text == "3", 8000));
                Assert.Equal("V5.04.0020", Find(Ctl, "Txb_McuVersion").Text);
            }
            // The temporary image is deleted only after the device and the screen have been
            // disposed.
            System.IO.File.Delete(Image);
        }
    }
}
