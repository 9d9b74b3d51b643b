/*
 * Tests the Goodwe ET inverter driver over Modbus UDP. Inverter presets a slave at address 247
 * with one value or more in each register block the driver reads, and Device opens a UDP
 * connection to it. The tests check the scaled and signed values of each group and the automatic
 * loop with the ballast regulator. They also check a monitor server and client carrying groups and
 * requests, and the screens bound to the device. Read methods return false on success.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Connections.UdpClientConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.GoodweET;
using CommunicLib.Devices.GoodweET.Controls;
using CommunicLib.Devices.GoodweET.Data;
using CommunicLib.Devices.GoodweET.MonitorClient;
using CommunicLib.Devices.GoodweET.MonitorServer;
using CommunicLib.Tests.Monitor;
using MiscLib.DataValue.Controls;
using MiscLib.DataValueGauge.Controls;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Sensors
{
    public class GoodweETTests
    {
        /// <summary>
        /// Puts two characters into each register, first character in the high byte. An odd length
        /// leaves the last low byte 0, so "GW5K-ET   " (10 characters) fills 5 registers.
        /// </summary>
        private static void Ascii(ushort[] Regs, int At, string Text)
        {
            byte[] B = Encoding.ASCII.GetBytes(Text);
            for (int i = 0; i < B.Length; i += 2)
                Regs[At + i / 2] = (ushort)((B[i] << 8) | (i + 1 < B.Length ? B[i + 1] : 0));
        }

        /// <summary>
        /// Writes high word first: 123456 = 0x1E240 becomes 0x0001 and then 0xE240.
        /// </summary>
        private static void Int32(ushort[] Regs, int At, int Value)
        {
            Regs[At] = (ushort)(Value >> 16);
            Regs[At + 1] = (ushort)Value;
        }

        /// <summary>An inverter at address 247 holding one value or more in every block the driver reads.</summary>
        private static ModbusUdpStandIn Inverter()
        {
            var S = new ModbusUdpStandIn();
            S.Slave.Address = 247;
            ushort[] R = S.Slave.Holding;
            R[35001] = 5000;
            Ascii(R, 35003, "ET5000SN00001234");
            Ascii(R, 35011, "GW5K-ET   ");
            // Each register packs two clock fields, high byte first, which the driver combines
            // into McuRtt.DTS.
            R[35100] = (24 << 8) | 6; R[35101] = (15 << 8) | 13; R[35102] = (45 << 8) | 30;
            // 3125 is read in tenths as 312.5 V. PV1 power 1300 is a 32-bit value in 35105 and
            // 35106.
            R[35103] = 3125; R[35104] = 42; Int32(R, 35105, 1300);
            R[35120] = 2;                                   // mode bytes PV2, PV1
            // 2301 becomes 230.1 V, -35 becomes -3.5 A, 5002 becomes 50.02 Hz, and -800 is read as
            // a signed power.
            R[35121] = 2301; R[35122] = unchecked((ushort)-35); R[35123] = 5002; R[35125] = unchecked((ushort)-800);
            R[35138] = 1200;                                // inverter total power
            R[35164] = unchecked((ushort)-150);
            // Temperatures are in tenths: -5.2, 41.2 and 58.7.
            R[35174] = unchecked((ushort)-52); R[35175] = 412; R[35176] = 587;
            R[35187] = (ushort)GoodweETData_WorkModes.OnGrid;
            // The energy total is in tenths as well: 123456 is read as 12345.6.
            Int32(R, 35191, 123456);                        // PV energy total
            R[36003] = (ushort)GoodweETData_Meter_ConnectStatus.Correctly;
            // -870 in thousandths gives a power factor of -0.87.
            R[36013] = unchecked((ushort)-870);             // X power factor
            Int32(R, 36025, 1500);                          // X active power
            return S;
        }

        private static GoodweET_Device Device(ModbusUdpStandIn S)
        {
            var D = new GoodweET_Device();
            D.ConnectionSetup(new UdpClientSetup { EP = new IPEndPoint(IPAddress.Loopback, S.Port) });
            D.ConnectionOpen();
            // The device is returned only once its UDP connection reports open.
            Assert.True(Lines.WaitFor(() => D.LConn.ConnectionIsOpen()));
            return D;
        }

        private static GoodweETData Data(GoodweET_Device D) => (GoodweETData)D.Data;

        [Fact]
        public void ReadsDeviceInfo()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                Assert.False(D.DeviceInfo_Read());
                Assert.Equal(5000, Data(D).DeviceInfo.RatedPower);
                Assert.Equal("ET5000SN00001234", Data(D).DeviceInfo.SerialNumber);
            }
        }

        [Fact]
        public void ReadsClockAndPanels()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                Assert.False(D.Panels_Read());
                Assert.Equal(new DateTime(2024, 6, 15, 13, 45, 30), Data(D).McuRtt.DTS);
                Assert.Equal(312.5, Data(D).Panels.PV1_Voltage);
                Assert.Equal(1300, Data(D).Panels.PV1_Power);
                Assert.Equal((GoodweETData_Panels_Modes)2, Data(D).Panels.PV1_Mode);
            }
        }

        [Fact]
        public void ReadsGridSigned()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                Assert.False(D.InverterGrid_Read());
                var G = Data(D).InverterGrid;
                Assert.Equal(230.1, G.R_Voltage, 6);
                Assert.Equal(-3.5, G.R_Current, 6);
                Assert.Equal(50.02, G.R_Frequency, 6);
                Assert.Equal(-800, G.R_Power);
            }
        }

        [Fact]
        public void ReadsLoadsAndTemperatures()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                Assert.False(D.Loads_Read());
                Assert.False(D.Temperatures_Read());
                Assert.Equal(-150, Data(D).Loads.Load_R_Power);
                Assert.Equal(-5.2, Data(D).Temperatures.TempAir, 6);
            }
        }

        [Fact]
        public void ReadsMeter()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                Assert.False(D.Meter_Read());
                var M = Data(D).Meter;
                Assert.Equal(GoodweETData_Meter_ConnectStatus.Correctly, M.ConnectStatus);
                Assert.Equal(-0.87, M.X_PF, 6);
                Assert.Equal(1500, M.X_ActivePower);
            }
        }

        [Fact]
        public void ErrorMessageNamesEachUtilityFault()
        {
            // Two bits set in the code give two fault names, each preceded by a space.
            var E = new GoodweETData_WorkEnergy { ErrorMessage = 0x00004200 };
            Assert.Equal(" UtilityPhaseFail UtilityLoss", E.ErrorMessage_ToString());
        }

        [Fact]
        public void AutomaticLoopReadsEnergyAndRegulatesTheBallasts()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                D.AutomaticEnabled = true;
                D.ThreadAutomaticStart();
                try
                {
                    var B = Data(D).ListBallast;
                    Assert.True(Lines.WaitFor(() => Data(D).InverterComputed.GroupState == DeviceDataGroupStates.Readed, 6000));
                    Assert.Equal(GoodweETData_WorkModes.OnGrid, Data(D).Energy.WorkMode);
                    Assert.Equal(12345.6, Data(D).Energy.PV_EnergyTotal, 6);
                    // Efficiency is inverter total power over PV1 power in percent: 100 × 1200 /
                    // 1300 ≈ 92.3.
                    Assert.Equal(100 * 1200 / 1300.0, Data(D).InverterComputed.INV_Efficienty, 6);
                    // Meter 1500 W over LevelUp 200 / 300: each Auto ballast steps up by 2 + excess/100.
                    Assert.Equal(15, B[0].Perc);
                    // Ballast B: 1500 − 300 = 1200 over, so 2 + 12 = 14; ballast A: 1500 − 200 =
                    // 1300, so 15.
                    Assert.Equal(14, B[1].Perc);
                    Assert.Equal(GoodweETData_Ballast.States.Pwm, B[0].State);
                }
                finally { D.ThreadAutomaticStop(); }
            }
        }

        [Fact]
        public void MonitorServerSendsGroupsToClientAndTakesItsRequests()
        {
            // Both ports are free ones taken from the OS, as in MonitorPair.
            int ServerPort = MonitorPair.FreeUdpPort(), ClientPort = MonitorPair.FreeUdpPort();
            using (var S = Inverter())
            using (var D = Device(S))
            using (var Server = new Solar_Device_MonitorServer(ServerPort) { SolarDev = D })
            using (var Client = new Solar_Device_MonitorClient(ClientPort) { SolarDev = new GoodweET_Device(), ServerEP = new IPEndPoint(IPAddress.Loopback, ServerPort) })
            {
                Server.Open();
                Client.Open();
                Assert.True(Lines.WaitFor(() => Server.IsOpen() && Client.IsOpen()));
                Client.Send_Register();
                // SomeClient turns true once the server has the client's registration.
                Assert.True(Lines.WaitFor(() => Server.SomeClient()));

                GoodweETData_Temperatures Got = null;
                Client.SolarDev.Event_Data_Temperatures += T => Got = T;
                // The server reads temperatures on its own device and sends the group back, and
                // the client raises it on its separate SolarDev.
                Client.Send(new Solar_Device_Request { RequestType = Solar_Device_RequestTypes.Temperatures_Read });
                Assert.True(Lines.WaitFor(() => Got != null));
                Assert.Equal(-5.2, Got.TempAir, 6);

                Client.Send(new Solar_Device_Request { RequestType = Solar_Device_RequestTypes.Ballast_Mode, Channel = 1, RequestValue = GoodweETData_Ballast.Modes.Off });
                Client.Send(new Solar_Device_Request { RequestType = Solar_Device_RequestTypes.Ballast_Levelup, Channel = 0, RequestValue = 450f });
                // Both requests change the server's device D, not the client's device.
                Assert.True(Lines.WaitFor(() => Data(D).ListBallast[1].Mode == GoodweETData_Ballast.Modes.Off && Data(D).ListBallast[0].LevelUp == 450f));
            }
        }

        /// <summary>GoodweET_MonitorControl is left out: its energy Chart throws NotImplementedException under Mono.</summary>
        [Fact]
        public void ScreensShowWhatTheDeviceRead()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            using (var Info = new GoodweET_DeviceInfoControl { GoodweET = D })
            using (var Panels = new GoodweET_PanelsControl { GoodweET = D })
            using (var Grid = new GoodweET_InverterGridControl { GoodweET = D })
            using (var Loads = new GoodweET_LoadsControl { GoodweET = D })
            using (var Temp = new GoodweET_TempControl { GoodweET = D })
            using (var Meter = new GoodweET_MeterControl { GoodweET = D })
            using (var Ballast = new GoodweET_BallastControl { GoodweET = D })
            {
                foreach (Control C in new Control[] { Info, Panels, Grid, Loads, Temp, Meter, Ballast }) C.CreateControl();
                // Perc is set before the reads, so the ballast chart's first point holds 19.
                Data(D).ListBallast[0].Perc = 19;
                // The reads run on another thread while WaitFor polls the screens; the temperature
                // refresh click reads its own group.
                Task.Run(() =>
                {
                    D.DeviceInfo_Read(); D.Panels_Read(); D.InverterGrid_Read(); D.Loads_Read(); D.Meter_Read(); D.Ballast_Read();
                });
                Lines.Click(Temp, "Tsb_Refresh_Click");
                Assert.True(Lines.WaitFor(() =>
                    Lines.Find<DataValueSmallTextControl>(Info, "Dvst_SerialNumber").ValueStr == "ET5000SN00001234"
                    && Lines.Find<DataValueGauge2Control>(Info, "Dvg_TempAir").Value == -5.2f
                    && Lines.Find<DataValueSmallTextControl>(Temp, "Dvst_TempModule").Value == 41.2
                    && Lines.Find<DataValueSmallTextControl>(Temp, "Dvst_TempRadiator").Value == 58.7
                    && Lines.Find<DataValueGauge2Control>(Panels, "Dvg_PV1_Voltage").Value == 312.5f
                    && Lines.Find<DataValueGauge2Control>(Grid, "Dvg_Inv_Voltage").ValueR == 230.1f
                    && Lines.Find<DataValueGauge2Control>(Loads, "Dvg_Load_X_Power").ValueR == -150
                    && Lines.Find<DataValueGauge2Control>(Meter, "Dvg_Meter_PowerActive").Value == 1500
                    && Lines.Find<GoodweET_BallastOneControl>(Ballast, "BallastBView").Controls.Find("Txb_LevelUp", true)[0].Text == "300"));
                // The chart's series is in %: Ballast A's point is its Perc.
                var Series = Lines.Field<System.Collections.IList>(Lines.Field<global::MiscLib.DataChart.DataChartControl>(Ballast, "Dcc_Ballast"), "SeriesList");
                Assert.Equal(19, Lines.Field<List<KeyValuePair<DateTime, double>>>(Series[0], "Points")[0].Value);
                // The device raises the same ballast object again: the view follows its new mode.
                Lines.Click(Ballast, "Tsb_ModeOff_Click");
                Assert.Equal(GoodweETData_Ballast.Modes.Off, Lines.Find<ComboBox>(Lines.Find(Ballast, "BallastAView"), "Cmb_Mode").SelectedItem);
            }
        }

        [Fact]
        public void MeterScreenShowsOnlyTheDeviceGivenLast()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            using (var Other = new GoodweET_Device())
            using (var Meter = new GoodweET_MeterControl { GoodweET = D })
            {
                Meter.CreateControl();
                Meter.GoodweET = Other;
                Assert.False(D.Meter_Read());
                Assert.Equal(0, Lines.Find<DataValueGauge2Control>(Meter, "Dvg_Meter_PowerActive").Value);
            }
        }

        /// <summary>GoodweET_MonitorControl cannot be created under Mono (its Chart): its Refresh and Auto handlers run on an uninitialised instance bound to the device.</summary>
        [Fact]
        public void MonitorRefreshAndAutoReadTheGroups()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                // The constructor is skipped, so no chart is built. Suppressing the finalizer
                // keeps cleanup from running on an object that was never initialised.
                var M = (GoodweET_MonitorControl)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(GoodweET_MonitorControl));
                GC.SuppressFinalize(M);
                // Only the private device field is set, which is all the two handlers use.
                typeof(GoodweET_MonitorControl).GetField("_GoodweET", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(M, D);
                Lines.Click(M, "Tsb_Refresh_Click");
                Lines.Click(M, "Tstb_Auto_Tick");
                // The refresh and the auto tick each send one meter request, so the count is 2.
                Assert.Equal(2u, Data(D).Meter.Stat.SndCount);
                Assert.Equal(1500, Data(D).Meter.X_ActivePower);
                Assert.Equal(312.5, Data(D).Panels.PV1_Voltage);
                Assert.Equal(DeviceDataGroupStates.Readed, Data(D).InverterComputed.GroupState);
            }
        }

        [Fact]
        public void RegulatorStepsDownOnExportFollowsOnOffAndStopsOnOldMeterData()
        {
            using (var S = Inverter())
            using (var D = Device(S))
            {
                // A negative meter power of -500 W is export, which drives the ballast down.
                Int32(S.Slave.Holding, 36025, -500);
                Assert.False(D.Meter_Read());
                var A = Data(D).ListBallast[0];
                A.Perc = 15;
                Action Check = () => typeof(GoodweET_Device).GetMethod("RegulatorCheck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(D, new object[] { A });
                // Below LevelDn 150 by 650 W: a step of 2 + 6.
                Check();
                Assert.Equal(7, A.Perc);
                // 7 − 8 would go below zero, so Perc stops at 0 and the state becomes Wait.
                Check();
                Assert.Equal(0, A.Perc);
                Assert.Equal(GoodweETData_Ballast.States.Wait, A.State);

                A.Mode = GoodweETData_Ballast.Modes.On;
                Check();
                // Mode On sets the ballast straight to LevelMax, and Off sets it to 0, without
                // regard to the meter.
                Assert.Equal(A.LevelMax, A.Perc);
                A.Mode = GoodweETData_Ballast.Modes.Off;
                Check();
                Assert.Equal(0, A.Perc);

                A.Mode = GoodweETData_Ballast.Modes.Auto;
                A.Perc = 50;
                // Meter data 10 s old makes the regulator set Perc to 0 and the state to Error.
                Data(D).Meter.GroupReadDT = DateTime.Now.AddSeconds(-10);
                Check();
                Assert.Equal(0, A.Perc);
                Assert.Equal(GoodweETData_Ballast.States.Error, A.State);
            }
        }
    }
}
