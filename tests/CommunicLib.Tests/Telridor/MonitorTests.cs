using System;
using System.Net;
using System.Windows.Forms;
using CommunicLib.BaseMonitor.Client;
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Devices;
using CommunicLib.Devices.Dalretra1;
using CommunicLib.Devices.Dalretra1.Controls;
using CommunicLib.Devices.Dalretra1.Monitor;
using CommunicLib.Devices.Dalretra1.MonitorClient;
using CommunicLib.Devices.Dalretra1.MonitorServer;
using CommunicLib.Devices.Dalretra3;
using CommunicLib.Devices.Dalretra3.Controls;
using CommunicLib.Devices.Dalretra3.MonitorClient;
using CommunicLib.Devices.Dalretra3.MonitorServer;
using CommunicLib.Devices.Telridor;
using CommunicLib.Devices.Telridor.Controls;
using CommunicLib.Devices.Telridor.Monitor;
using CommunicLib.Devices.Telridor.MonitorClient;
using CommunicLib.Devices.Telridor.MonitorServer;
using CommunicLib.Tests.Monitor;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Telridor
{
    /// <summary>
    /// Per device: the stand-in, the device and its server, and a client with a local device, on free UDP ports of
    /// 127.0.0.1. One fixture for all three: a server closed within 4 s of opening takes 15 s to stop.
    /// </summary>
    public sealed class MonitorRigs : IDisposable
    {
        public readonly ModbusSlaveStandIn TS = Rig.Slave(), D1S = Rig.Slave(), D3S = Rig.Slave();
        public readonly Telridor_Device TD = new Telridor_Device(), TLocal = new Telridor_Device();
        public readonly Dalretra1_Device D1 = new Dalretra1_Device(), D1Local = new Dalretra1_Device();
        public readonly Dalretra3_Device D3 = new Dalretra3_Device(), D3Local = new Dalretra3_Device();
        public readonly Telridor_Device_MonitorClient TClient;
        public readonly Dalretra_Device_MonitorClient D1Client;
        public readonly Dalretra3_Device_MonitorClient D3Client;
        private readonly Base_MonitorServer[] Servers;
        /// <summary>
        /// Started at construction; Dispose uses it to keep the servers open for at least 4.5 s in
        /// all.
        /// </summary>
        private readonly System.Diagnostics.Stopwatch Opened = System.Diagnostics.Stopwatch.StartNew();

        public MonitorRigs()
        {
            TD.ConnectionSetup(Rig.Setup(TS)); TD.ConnectionOpen();
            D1.ConnectionSetup(Rig.Setup(D1S)); D1.ConnectionOpen();
            D3.ConnectionSetup(Rig.Setup(D3S)); D3.ConnectionOpen();
            int[] SP = { MonitorPair.FreeUdpPort(), MonitorPair.FreeUdpPort(), MonitorPair.FreeUdpPort() };
            Servers = new Base_MonitorServer[] {
                new Telridor_Device_MonitorServer(SP[0]) { TelridorDev = TD },
                new Dalretra_Device_MonitorServer(SP[1]) { DalretraDev = D1 },
                new Dalretra3_Device_MonitorServer(SP[2]) { DalretraDev = D3 } };
            TClient = new Telridor_Device_MonitorClient(MonitorPair.FreeUdpPort()) { TelridorDev = TLocal };
            D1Client = new Dalretra_Device_MonitorClient(MonitorPair.FreeUdpPort()) { DalretraDev = D1Local };
            D3Client = new Dalretra3_Device_MonitorClient(MonitorPair.FreeUdpPort()) { DalretraDev = D3Local };
            Base_MonitorClient[] Clients = { TClient, D1Client, D3Client };
            // Index i ties server, client and port together, so the three arrays must stay in the
            // same device order.
            for (int i = 0; i < 3; i++)
            {
                Servers[i].Open();
                Clients[i].ServerEP = new IPEndPoint(IPAddress.Loopback, SP[i]);
                Clients[i].Open();
            }
            for (int i = 0; i < 3; i++)
            {
                // Registration is sent only once both ends are open. The next wait holds until the
                // server lists the client, so every test starts with a server that already knows
                // where to push its reads.
                Assert.True(Lines.WaitFor(() => Servers[i].IsOpen() && Clients[i].IsOpen()));
                Clients[i].Send_Register();
                Assert.True(Lines.WaitFor(() => Servers[i].ListClientInfo.Count > 0));
            }
        }

        /// <summary>
        /// Sleeps until 4500 ms have passed since construction; Math.Max turns an already longer
        /// run, say 6000 ms elapsed, into a zero wait instead of a negative one.
        /// </summary>
        public void Dispose()
        {
            // The server's monitor thread clears its exit flag 4 s after it starts.
            System.Threading.Thread.Sleep(Math.Max(0, 4500 - (int)Opened.ElapsedMilliseconds));
            TClient.Dispose(); D1Client.Dispose(); D3Client.Dispose();
            foreach (var S in Servers) S.Dispose();
            foreach (Base_Device D in new Base_Device[] { TD, D1, D3 }) D.ConnectionClose();
            TS.Dispose(); D1S.Dispose(); D3S.Dispose();
        }
    }

    public class MonitorTests : IClassFixture<MonitorRigs>
    {
        private readonly MonitorRigs R;

        public MonitorTests(MonitorRigs Rigs) { R = Rigs; }

        [Fact]
        public void TelridorClientScreenShowsServerReadsAndServerRunsClientRequests()
        {
            // Valve 2's block starts at 2560 + 32 × 2. The read happens on TD, yet the ID must
            // appear on the screen bound to TLocal, which only the server's push can fill.
            R.TS.Holding[2560 + 64] = 2; R.TS.Holding[2560 + 64 + 7] = 4321;     // valve 2: State OK, ID
            using (var C = new Telridor_HR20Control())
            {
                C.Telridor = R.TLocal;
                R.TD.HR20OneMonitor_Read(2);
                var Id = Lines.Find<TextBox>(Lines.Find<Telridor_HR20OneControl>(C, "HR20One02"), "Txb_ID");
                Assert.True(Lines.WaitFor(() => Id.Text == "4321", 8000));
            }
            R.TClient.Send(new Telridor_Device_Request { RequestType = Telridor_Device_RequestTypes.HR20One_TempWanted_Write, Channel = 1, RequestValue = 22.5 });
            // Channel 1's block starts at 2592, and its wanted register at offset 11 gets 45
            // because 22.5 °C is written as two per degree.
            Assert.True(Lines.WaitFor(() => R.TS.Holding[2571 + 32] == 45, 8000));
            R.TClient.Send(new Telridor_Device_Request { RequestType = Telridor_Device_RequestTypes.HR20One_State_Write, Channel = 3, RequestValue = (ushort)5 });
            // Offset 0 of channel 3's block (2560 + 96) takes the state value unchanged.
            Assert.True(Lines.WaitFor(() => R.TS.Holding[2560 + 96] == 5, 8000));
        }

        [Fact]
        public void Dalretra1ClientScreenShowsServerReadsAndServerRunsClientRequests()
        {
            R.D1S.Holding[3585] = 6;                                             // Ballast TaskState
            using (var C = new Dalretra1_BallastControl())
            {
                C.Dalretra = R.D1Local;
                R.D1.Ballast_Setup_Read();
                // TaskState 6 reaches the client's ballast screen only through the server pushing
                // the result of its own read.
                Assert.True(Lines.WaitFor(() => Lines.Find<TextBox>(C, "Txb_BallastTaskState").Text == "6", 8000));
            }
            R.D1Client.Send(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.Ballast_Value_Write, RequestValue = (short)33 });
            Assert.True(Lines.WaitFor(() => R.D1S.Holding[3584] == 33, 8000));
            Rig.U32(R.D1S.Holding, 512, 3000);                                   // Fan PID Ts
            using (var F = new Dalretra_InvFanControl())
            {
                F.Dalretra = R.D1Local;
                // A read request also runs on the server; the Ts it reads from register 512 comes
                // back to D1Local and the fan screen bound to it.
                R.D1Client.Send(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.InvFan_PID_Read });
                Assert.True(Lines.WaitFor(() => Lines.Find<TextBox>(F, "Txb_Ts").Text == "3000", 8000));
            }
        }

        [Fact]
        public void Dalretra3ClientScreenShowsServerReadsAndServerRunsClientRequests()
        {
            R.D3S.Holding[0x0E45] = 9;                                           // SwitchFan TaskState
            using (var C = new Dalretra3_SwitchFanControl())
            {
                C.Dalretra = R.D3Local;
                R.D3.SwitchFan_Setup_Read();
                Assert.True(Lines.WaitFor(() => Lines.Find<TextBox>(C, "Txb_TaskState").Text == "9", 8000));
            }
            // Dalretra3's client uses the Dalretra1 request types, and the same
            // Ballast_Value_Write lands at register 3719 here instead of 3584.
            R.D3Client.Send(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.Ballast_Value_Write, RequestValue = (short)44 });
            Assert.True(Lines.WaitFor(() => R.D3S.Holding[3719] == 44, 8000));
        }
    }
}
