/*
 * Holds one group of device values: six doubles, seven unsigned 16-bit status words and a flag,
 * all starting at zero or false, with a text form limited to Uout and Iout.
 */
using CommunicLib.Devices.Data;
using System;

namespace CommunicLib.Devices.DPSVVCC.Data
{
    public class DPS_Data_Master : DeviceDataGroup
    {
        public double Uset { get; set; } = 0;
        public double Iset { get; set; } = 0;
        public double Uout { get; set; } = 0;
        public double Iout { get; set; } = 0;
        public double Pout { get; set; } = 0;
        public double Uin { get; set; } = 0;
        public ushort Lock { get; set; } = 0;
        public ushort Protect { get; set; } = 0;
        public ushort CVCC { get; set; } = 0;
        public ushort OnOff { get; set; } = 0;
        public ushort Bled { get; set; } = 0;
        public ushort Model { get; set; } = 0;
        public ushort Version { get; set; } = 0;

		public bool CVCCchange { get; set; } = false;

		public override string ToString()
		{
			// Only these two values are printed, so logged text omits the rest.
			return string.Format("Uout={0} Iout={1}", Uout, Iout);
		}

	}
}
