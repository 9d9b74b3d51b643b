using CommunicLib.Devices;

namespace CommunicLib.Tests.EvrivikB
{
    /// <summary>Binds devices to their controls and packs bytes into registers as the devices do.</summary>
    internal static class EvrivikBLine
    {
        /// <summary>Creates the control's handle and binds the device through the named property.</summary>
        public static C Bind<C>(C Ctl, string Property, object Dev) where C : BaseUserControl
        {
            _ = Ctl.Handle;
            typeof(C).GetProperty(Property).SetValue(Ctl, Dev);
            Ctl.Buttons = true;
            return Ctl;
        }

        /// <summary>Bytes as a device packs them into consecutive registers (high byte first).</summary>
        public static void Regs(ushort[] Store, int Start, byte[] Bytes)
        {
            for (int i = 0; i < Bytes.Length; i++)
                Store[Start + i / 2] = (ushort)(i % 2 == 0 ? (Bytes[i] << 8) | (Store[Start + i / 2] & 0xFF) : (Store[Start + i / 2] & 0xFF00) | Bytes[i]);
        }

        public static byte[] Bytes(ushort[] Store, int Start, int Count)
        {
            var B = new byte[Count];
            for (int i = 0; i < Count; i++) B[i] = (byte)(i % 2 == 0 ? Store[Start + i / 2] >> 8 : Store[Start + i / 2]);
            return B;
        }
    }
}
