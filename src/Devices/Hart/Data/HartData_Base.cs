/*
 * Holds the data read from a HART device as three groups, identification, information and
 * measurements, each deriving from DeviceDataGroup. HartData creates all three in its constructor,
 * so they start non-null, and each measurement is a value and unit pair. The delegate type gives
 * the signature for measure-update handlers, the one the monitor control casts to for its
 * BeginInvoke call.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Hart.Data
{
    public class HartData : DeviceData_Base
    {
        public HartData_Identification Ident { get; set; }
        public HartData_Information Info { get; set; }
        public HartData_Measure Measure { get; set; }

        public HartData()
        {
            Ident = new HartData_Identification();
            Info = new HartData_Information();
            Measure = new HartData_Measure();
        }
    }

    // Identification
    #region Identification

    public class HartData_Identification : DeviceDataGroup
    {
        public byte ShortAddr { get; set; }
        public byte[] LongAddr { get; set; }
        public byte ManufacturerID { get; set; }
        public byte DeviceType { get; set; }
        /// <summary>
        /// The revision fields can be written only inside this assembly; code elsewhere can only
        /// read them.
        /// </summary>
        public byte HartRevision { get; internal set; }
        public byte DeviceRevision { get; internal set; }
        public byte SwRevision { get; internal set; }
        public byte HwRevision { get; internal set; }
        public byte[] DeviceID { get; set; }

        public String ManufacturerStr
        {
            get
            {
                // Maps the manufacturer code to a label: 185 and 0 have fixed texts, and every
                // other code yields "Unknown".
                switch (ManufacturerID)
                {
                    case 185: return "[185] LANBEREX Sensors";
                    case 0x00: return "[000] Unspecified";
                    default: return "Unknown";
                }
            }
        }

        public HartData_Identification()
        {
            // The arrays start at 5 and 3 bytes so their bytes can be filled in place; the public
            // setters can still replace them with arrays of another length.
            LongAddr = new byte[5];
            DeviceID = new byte[3];
        }

    }
    #endregion Identification

    // Information
    #region Information

    public class HartData_Information : DeviceDataGroup
    {
        public uint SN { get; set; }
        public byte Unit { get; set; }
        public double UpperSensorLimit { get; set; }
        public double LowerSensorLimit { get; set; }
        public double MinimumSpan { get; set; }
    }
    #endregion Information


    public delegate void Delegate_HartData_Measure(HartData_Measure Measure);

    // Measure
    #region Measure

    public class HartData_Measure : DeviceDataGroup
    {
        public HartData_Value Primary { get; set; }
        public HartData_Value Secondary { get; set; }
        public HartData_Value Tertiary { get; set; }

        public HartData_Measure()
        {
            Primary = new HartData_Value();
            Secondary = new HartData_Value();
            Tertiary = new HartData_Value();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }


    public class HartData_Value
    {
        public double Value { get; set; }
        public byte Unit { get; set; }

        public HartData_Value()
        {
            // Starts as NaN until a reading is stored, so an unread value can't be taken for a
            // real reading of 0.
            Value = Double.NaN;
        }
    }

    #endregion Measure

}
