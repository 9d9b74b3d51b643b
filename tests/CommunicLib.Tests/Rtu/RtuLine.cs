using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices.RTU;
using StandIns;

namespace CommunicLib.Tests.Rtu
{
    /// <summary>A Modbus RTU stand-in and the device's line to it (one TcpClientConn for every master).</summary>
    public sealed class RtuLine : IDisposable
    {
        public readonly ModbusSlaveStandIn Slave = new ModbusSlaveStandIn();
        public readonly RTU_Device Device;

        public RtuLine(RTU_Device Device, byte? Address)
        {
            this.Device = Device;
            Slave.Address = Address;
            var Line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            Line.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, Slave.Port) });
            Device.LConn = Line;
            Device.ProtMaster.LConn = Line;
            if (Device.XMmaster != null) Device.XMmaster.LConn = Line;
            if (Device.ConnectionOpen()) throw new InvalidOperationException("line to the stand-in did not open");
            System.Threading.SpinWait.SpinUntil(Device.ConnectionIsOpen, 3000);
        }

        /// <summary>Big-endian u32 into two holding registers, high word first.</summary>
        public void Set32(int Reg, uint Value)
        {
            Slave.Holding[Reg] = (ushort)(Value >> 16);
            Slave.Holding[Reg + 1] = (ushort)Value;
        }

        public uint Get32(int Reg) => ((uint)Slave.Holding[Reg] << 16) | Slave.Holding[Reg + 1];

        public void Dispose()
        {
            Device.Dispose();
            Slave.Dispose();
        }

        /// <summary>Pumps the UI messages until the condition holds or the time runs out.</summary>
        public static bool Until(Func<bool> Condition, int TimeoutMs = 3000)
        {
            var End = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (!Condition() && DateTime.Now < End)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Condition();
        }

        /// <summary>A designer field of a control (buttons, views, text boxes).</summary>
        public static T Part<T>(object Control, string Name) where T : class
        {
            return (T)Control.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Control);
        }

        /// <summary>Runs a control's event handler as the designer wires it.</summary>
        public static void Click(object Control, string Handler)
        {
            Control.GetType().GetMethod(Handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(Control, new object[] { Control, EventArgs.Empty });
        }

        /// <summary>A control made and shown (handle created) with its buttons on.</summary>
        public static T Open<T>(T Control) where T : Control
        {
            var H = Control.Handle;
            ((dynamic)Control).Buttons = true;
            return Control;
        }
    }
}
