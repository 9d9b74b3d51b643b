/*
 * Drives ModbusGenericRtuMasterControl as a user would. It reads four holding registers from a
 * ModbusSlaveStandIn at address 1 and checks the decoded fields and the raw frame, then writes one
 * register from typed hex. The device and its ProtMaster share one TCP line. The control is hosted
 * in a shown form, and the line is open before any click. Results reach the UI through the message
 * loop, so the waits pump Application.DoEvents.
 */
using System.Linq;
using System.Windows.Forms;
using CommunicLib.Devices.ModbusGeneric;
using CommunicLib.Devices.ModbusGeneric.Controls;
using CommunicLib.Protocols.Modbus;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class ModbusGenericTests
    {
        [Fact]
        public void ReadsARegisterRangeAndShowsTheDecodedFields()
        {
            using (var slave = new ModbusSlaveStandIn { Address = 1 })
            using (var form = new Form())
            {
                slave.Holding[10] = 0x1234;
                slave.Holding[11] = 0xABCD;
                slave.Holding[12] = 0x0607;
                slave.Holding[13] = 0x0809;
                var device = new ModbusGeneric_Device();
                device.LConn = device.ProtMaster.LConn = Lines.TcpSetUp(slave.Port);
                var view = new ModbusGenericRtuMasterControl { MBgen = device };
                form.Controls.Add(view);
                form.Show();
                Assert.False(device.ConnectionOpen());
                Assert.True(Lines.WaitFor(device.ConnectionIsOpen));
                try
                {
                    ((NumericUpDown)view.Controls.Find("Nud_RegStart", true)[0]).Value = 10;
                    ((NumericUpDown)view.Controls.Find("Nud_RegCount", true)[0]).Value = 4;
                    var result = (TextBox)view.Controls.Find("Txb_Result", true)[0];
                    // Tsb_Read sits on one of the control's tool strips, so the items of every
                    // top-level ToolStrip are searched by name.
                    var read = view.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).First(i => i.Name == "Tsb_Read");
                    read.PerformClick();
                    // Txb_Result reads "OK" once the reply is in; DoEvents is run in the condition
                    // as well as inside WaitFor.
                    Assert.True(Lines.WaitFor(() => { Application.DoEvents(); return result.Text == "OK"; }));
                    var shown = view.Controls.Find("Pan_Decode", true)[0].Controls.OfType<ModbusDecodeControl>()
                        .Select(d => d.Controls.Find("Txb_DataValue", true)[0].Text).ToArray();
                    // The expected reply is address 1, function 3, byte count 8 and the four
                    // registers. Its CRC is computed because the fourth decoded field is expected
                    // to show the CRC's low byte in hex.
                    ushort crc = ModbusSlaveStandIn.Crc(new byte[] { 1, 3, 8, 0x12, 0x34, 0xAB, 0xCD, 6, 7, 8, 9 }, 11);
                    Assert.Equal(new[] { "12", "AB", "8", ((byte)crc).ToString("X") }, shown);
                    // Only the first 32 characters are compared, which is the eleven bytes before
                    // the CRC: 11 times two hex digits plus 10 dashes.
                    Assert.Equal("01-03-08-12-34-AB-CD-06-07-08-09", ((TextBox)view.Controls.Find("Txb_RcvPacketRAW", true)[0]).Text.Substring(0, 32));
                    // A register written as typed: the shorter second entry replaces the first.
                    Lines.Find<ComboBox>(view, "Cmb_Function").SelectedItem = Modbus_Functions.WriteSingleRegister;
                    Lines.Find<NumericUpDown>(view, "Nud_RegStart").Value = 0x3D;
                    Lines.Find(view, "Txb_WriteData").Text = "00-2A-01-00";
                    Lines.Find(view, "Txb_WriteData").Text = "0B-B8";
                    Lines.Click(view, "Btn_Send_Click");
                    // Register 0x3D must hold 0x0BB8, the bytes of the later entry taken high byte
                    // first, not anything from the longer first entry.
                    Assert.True(Lines.WaitFor(() => slave.Holding[0x3D] == 0x0BB8));
                }
                finally { device.ConnectionClose(); }
            }
        }
    }
}
