/*
 * Tests the meter device against a Modbus slave on a local port. Each test gets its own temporary
 * config folder, and the Meter helper builds a device whose config lives there. SetFloat2 packs
 * floats into the slave's input registers. Setup_Read must run before Master_Read, because it
 * creates or loads the XML config that supplies the Modbus address. A device keeps the address it
 * loaded even if the file changes later.
 */
using System;
using System.IO;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Selec;
using CommunicLib.Devices.Selec.Data;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Devices
{
    public class MRJ385Tests : IDisposable
    {
        /// <summary>
        /// A new GUID per class instance keeps the folders apart, and xUnit builds a new instance
        /// for every test, so no test sees another test's config file.
        /// </summary>
        readonly string Dir = Path.Combine(Path.GetTempPath(), "mrj385-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit calls Dispose after each test, and the recursive delete removes the config written
        /// by Setup_Read; the existence check covers a test in which nothing created the folder.
        /// </summary>
        public void Dispose() { if (Directory.Exists(Dir)) Directory.Delete(Dir, true); }

        /// <summary>The caller hands the meter its line and Modbus master, and points its config at a folder.</summary>
        MRJ385_Device Meter(int Port)
        {
            // Only the config location is set, so the address comes from whatever Setup_Read finds
            // or writes there; the first test shows that a new file gives address 1.
            var Dev = new MRJ385_Device { ConfigPath = Dir, ConfigFile = Path.Combine(Dir, "MRJ385.xml") };
            // These master settings govern the unanswered read in the second test, which must end
            // in a Timeout state.
            Dev.ProtMaster = new ModbusRtuMaster { CommTimeout = 300, RetryCount = 1 };
            return Lines.Attach(Dev, Port);
        }

        /// <summary>
        /// Stores F as its raw IEEE 754 bits in two 16-bit registers for value number Value, low
        /// word at the even index: 100.5f has bits 0x42C90000, so for Value 0, Regs[0] = 0x0000 and
        /// Regs[1] = 0x42C9.
        /// </summary>
        static void SetFloat2(ushort[] Regs, int Value, float F)
        {
            uint Bits = BitConverter.ToUInt32(BitConverter.GetBytes(F), 0);
            Regs[2 * Value] = (ushort)Bits;             // low word first
            Regs[2 * Value + 1] = (ushort)(Bits >> 16);
        }

        [Fact]
        public void MRJ385_ReadsTheMeters28ValuesAtTheConfiguredAddress()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 1 })
            using (var Dev = Meter(Slave.Port))
            {
                // Value i holds 100.5 + i, so each assertion below names its register pair:
                // VoltageL1N is value 0, CurrentI1 value 8, PowerTotalkW value 21 and PF the last,
                // value 27.
                for (int i = 0; i < 28; i++) SetFloat2(Slave.Input, i, 100.5f + i);
                Dev.Setup_Read();
                Assert.True(File.Exists(Dev.ConfigFile));
                Assert.Equal(1, Dev.CommAddr);
                MRJ385_Data_Master Got = null;
                var States = "";
                Dev.Event_Data_Master += M => Got = M;
                Dev.Event_Device_State += S => States += S + " ";
                Dev.Master_Read();
                // Byte 1 of a Modbus RTU frame is the function code, and 0x04 reads input
                // registers, which is where SetFloat2 put the data.
                Assert.Equal(0x04, Slave.Requests[0][1]);
                Assert.Equal(DeviceDataGroupStates.Readed, Got.GroupState);
                Assert.Equal(100.5f, Got.VoltageL1N);
                Assert.Equal(108.5f, Got.CurrentI1);
                Assert.Equal(121.5f, Got.PowerTotalkW);
                Assert.Equal(127.5f, Got.PF);
                // The state event fires twice, Play first and then OK.
                Assert.Equal("Play OK ", States);
            }
        }

        [Fact]
        public void MRJ385_AddressFromAnEditedConfigAndSilentMeterTimesOut()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 7 })
            using (var Dev = Meter(Slave.Port))
            {
                Dev.Setup_Read();
                // Replacing the stored address 1 with 7 affects only a device that loads the file
                // afterwards, which here is Dev2.
                File.WriteAllText(Dev.ConfigFile, File.ReadAllText(Dev.ConfigFile).Replace("<Value>1</Value>", "<Value>7</Value>"));
                using (var Dev2 = Meter(Slave.Port))
                {
                    Dev2.Setup_Read();
                    Assert.Equal(7, Dev2.CommAddr);
                    var States = "";
                    Dev2.Event_Device_State += S => States += S + " ";
                    Dev2.Master_Read();
                    Assert.Equal("Play OK ", States);
                }
                Assert.Equal(1, Dev.CommAddr);     // the meter at 1 does not answer
                var Last = Device_States.OK;
                Dev.Event_Device_State += S => Last = S;
                Dev.Master_Read();
                Assert.Equal(Device_States.Timeout, Last);
                // The failed read marks the master data group NotReaded.
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((MRJ385_Data)Dev.Data).Master.GroupState);
            }
        }

        [Fact]
        public void MRJ385_BrokenConfigIsRewrittenWithDefaults()
        {
            // Meter is not used here, so the folder has to be created by hand before the
            // unreadable file is written into it.
            Directory.CreateDirectory(Dir);
            var Dev = new MRJ385_Device { ConfigPath = Dir, ConfigFile = Path.Combine(Dir, "MRJ385.xml"), CommAddr = 9 };
            File.WriteAllText(Dev.ConfigFile, "not xml");
            // Setup_Read gives up on the unparsable content and writes a fresh config that
            // contains the CommAddr parameter entry.
            Dev.Setup_Read();
            Assert.Contains("<Parameter>CommAddr</Parameter>", File.ReadAllText(Dev.ConfigFile));
            Dev.Dispose();          // no line of its own: closing tolerates that
        }
    }
}
