using System;
using System.Windows.Forms;
using CommunicLib.Devices.RTU;
using CommunicLib.Tests.Core;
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
            Lines.Attach(Device, Slave.Port);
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

        /// <summary>A control made and shown (handle created) with its buttons on.</summary>
        public static T Open<T>(T Control) where T : Control
        {
            var H = Control.Handle;
            ((dynamic)Control).Buttons = true;
            return Control;
        }
    }
}
