/*
 * Data holders for the Dallas part of an RTU1 device: four setup values, a group of eight serial
 * numbers and one channel's temperature reading. The temperature is kept as a raw signed value in
 * hundredths, with -32768 marking no reading. It is turned into a double and a °C string only when
 * those properties are read.
 */
namespace CommunicLib.Devices.RTU1.Dallas
{
    using CommunicLib.Devices.Data;
    using MiscLib.Encoding;
    using System;

    [Serializable]
    public class Rtu1Data_DallasSetup : DeviceDataGroup
    {
        public ushort Mode { get; set; }
        public ushort Interval { get; set; }
        public ushort FindCount { get; set; }
        public ushort ConfigCount { get; set; }

        public override string ToString()
        {
            return string.Format("Mode={0}, Interval={1}, FindCount={2}, ConfCount={3}", this.Mode, this.Interval, this.FindCount, this.ConfigCount);
        }
    }

    [Serializable]
    public class Rtu1Data_DallasSN : DeviceDataGroup
    {
        public Rtu1Data_SNTypes Type { get; set; }
        public Rtu1Data_DallasOneSN[] SN { get; set; }

        public Rtu1Data_DallasSN()
        {
            // A new instance starts with eight non-null entries, so callers can index 0..7 and set
            // SN on an entry without creating it first.
            this.SN = new Rtu1Data_DallasOneSN[8];
            for (int i = 0; i < 8; i++)
            {
                this.SN[i] = new Rtu1Data_DallasOneSN();
            }
        }
    }

    [Serializable]
    public class Rtu1Data_DallasOneSN
    {
        public ulong SN { get; set; }
        public string SNString
        {
            get
            {
                // Hex of the eight bytes in BitConverter order, which puts the least significant
                // byte first on little-endian machines.
                return HexEncoding.ToString(BitConverter.GetBytes(this.SN));
            }
        }
    }

    [Serializable]
    public class Rtu1Data_DallasOneValue : DeviceDataGroup
    {
        public int Channel { get; set; }
        public short RAW { get; set; }
        public double Value
        {
            get
            {
                // RAW counts hundredths: 2150 gives 21.5 and -55 gives -0.55, while -32768 gives
                // NaN instead.
                double d = ((double)this.RAW) / 100.0;
                if (this.RAW == -32768)
                {
                    d = double.NaN;
                }
                return d;
            }
        }
        public string ValueStr
        {
            get
            {
                if (this.RAW == -32768)
                {
                    return string.Format("NaN", new object[0]);
                }
                // One decimal place in the current culture, so RAW 2156 (21.56) shows as 21.6 °C.
                return string.Format("{0} °C", this.Value.ToString("0.0"));
            }
        }

        public Rtu1Data_DallasOneValue()
        {
            // Starts at the no-reading marker, so an instance that is never filled reads as NaN.
            this.RAW = -32768;
        }
    }
}
