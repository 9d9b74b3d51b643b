/*
 * Holds the data model of the module. EVRIVIK2770Data gathers one object for each group it keeps:
 * inputs, per-input counters, outputs, port settings, sensor settings, run mode, LED modes, NFC
 * info and MCU info. Its constructor creates every one of them, so none starts out null. Most
 * groups derive from DeviceDataGroup and format their raw values in ToString. The firmware version
 * decides which features apply: RttSupported, BinCount, LedCount and NfcSupported read
 * McuVersion.Major and RAW, and EVRIVIK2770Data_McuVersion reports whether the read firmware is
 * below a per-major minimum.
 */
using System;

using CommunicLib.Devices;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.SerialNumber;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuRtt;

namespace CommunicLib.Devices.EVRIVIK2770.Data
{
    #region BINs_ALL

    /// <summary>
    /// The low eight bits of Inputs and of Change hold one bit per input, with bit 0 for Bin0;
    /// every member here ignores any higher bits.
    /// </summary>
    public class EVRIVIK2770Data_BinAll : DeviceDataGroup
    {
        #region Data
        public int Inputs { get; set; }
        public int Change { get; set; }

        public bool Bin7 { get { return ((Inputs & 0x80) > 0); } }
        public bool Bin6 { get { return ((Inputs & 0x40) > 0); } }
        public bool Bin5 { get { return ((Inputs & 0x20) > 0); } }
        public bool Bin4 { get { return ((Inputs & 0x10) > 0); } }
        public bool Bin3 { get { return ((Inputs & 0x08) > 0); } }
        public bool Bin2 { get { return ((Inputs & 0x04) > 0); } }
        public bool Bin1 { get { return ((Inputs & 0x02) > 0); } }
        public bool Bin0 { get { return ((Inputs & 0x01) > 0); } }
        #endregion

        /// <summary>
        /// Prints both masks in binary, bit 7 first, with a space after bit 4; for example Inputs =
        /// 0x25 and Change = 0x01 give "I=0010 0101 C=0000 0001".
        /// </summary>
        public override String ToString()
        {
            String ReturnValue = "I=";
            for (Int32 BinPtr = 7; BinPtr >= 0; BinPtr--)
            {
                ReturnValue += ((Inputs & (1 << BinPtr)) > 0 ? "1" : "0");
                if (BinPtr == 4) ReturnValue += " ";
            }
            ReturnValue += " C=";
            for (Int32 BinPtr = 7; BinPtr >= 0; BinPtr--)
            {
                ReturnValue += ((Change & (1 << BinPtr)) > 0 ? "1" : "0");
                if (BinPtr == 4) ReturnValue += " ";
            }
            return ReturnValue;
        }
    }

    #endregion
    /// <summary>
    /// Unlike the other groups this is not a DeviceDataGroup, only a container whose constructor
    /// creates all four parts so none starts out null.
    /// </summary>
    public class EVRIVIK2770Data_Counter
    {
        public EVRIVIK2770Data_CounterValue Volume { get; set; }
        public EVRIVIK2770Data_CounterValue Increment { get; set; }
        public EVRIVIK2770Data_CounterValue Top { get; set; }
        public EVRIVIK2770Data_CounterFilter Filter { get; set; }
        
        public EVRIVIK2770Data_Counter()
        {
            Volume = new EVRIVIK2770Data_CounterValue();
            Increment = new EVRIVIK2770Data_CounterValue();
            Top = new EVRIVIK2770Data_CounterValue();
            Filter = new EVRIVIK2770Data_CounterFilter();
        }

    }

    #region EVRIVIK2770Data_CounterValue

    /// <summary>
    /// Counter value as an unsigned 64-bit number, printed in decimal.
    /// </summary>
    public class EVRIVIK2770Data_CounterValue : DeviceDataGroup
    {

        #region Data

        public UInt64 Value;

        #endregion
        public override String ToString()
        {
            return String.Format("{0}", Value);
        }
        

    }

    #endregion

    #region EVRIVIK2770Data_CounterFilter

    /// <summary>
    /// Counter filter value as an unsigned 16-bit number, printed in decimal.
    /// </summary>
    public class EVRIVIK2770Data_CounterFilter : DeviceDataGroup
    {

        #region Data
        public UInt16 Value;
        #endregion

        public override String ToString()
        {
            return String.Format("{0}", Value);
        }


    }
    #endregion


    #region EVRIVIK2770Data_BoutAll


    /// <summary>
    /// Output states are packed in RAW: bit 0 is Bout0, bit 1 is Bout1 and bit 2 is BoutInt. Each
    /// setter changes only its own bit and leaves the rest of RAW as it was.
    /// </summary>
    public class EVRIVIK2770Data_BoutAll : DeviceDataGroup
    {
        #region Data
        public Int16 RAW { get; set; }
        public bool Bout0
        {
            get { return ((RAW & 0x0001) > 0); }
            // Clearing ANDs with ~0x0001, which is -2 as an Int16, so every other bit survives;
            // for example RAW = 7 with Bout0 set to false gives 6.
            set { if (value) RAW |= 0x0001; else RAW &= ~0x0001; }
        }
        public bool Bout1
        {
            get { return ((RAW & 0x0002) > 0); }
            set { if (value) RAW |= 0x0002; else RAW &= ~0x0002; }
        }
        public bool BoutInt
        {
            get { return ((RAW & 0x0004) > 0); }
            set { if (value) RAW |= 0x0004; else RAW &= ~0x0004; }
        }
        #endregion

        /// <summary>
        /// RAW is printed in hex without padding; RAW = 5 gives "5 Bout0=True Bout1=False
        /// INT=True".
        /// </summary>
        public  override String ToString()
        {
            return String.Format("{0:X} Bout0={1} Bout1={2} INT={3}", RAW, Bout0, Bout1, BoutInt);
        }

    }
    #endregion

    #region EVRIVIK2770Data

    /// <summary>
    /// Holds every data group of one module, plus helpers that work out feature support from the
    /// firmware version in McuVersion.
    /// </summary>
    public class EVRIVIK2770Data : DeviceData_Base
    {
        #region Data

        public EVRIVIK2770Data_BinAll BinAll { get; set; }


        public EVRIVIK2770Data_Counter[] Counter { get; set; }


        public EVRIVIK2770Data_BoutAll BoutAll { get; set; }

        public EVRIVIK2770Data_PortAddr PortAddr { get; set; }
        public EVRIVIK2770Data_PortSpeed PortSpeed { get; set; }
        public EVRIVIK2770Data_PortParity PortParity { get; set; }

        public DeviceData_SerialNumber SN { get; set; }
              
        public EVRIVIK2770Data_SensorsType SensorType { get; set; }
        public EVRIVIK2770Data_SensorsInvert SensorInvert { get; set; }

        public EVRIVIK2770Data_RunMode RunMode { get; set; }

        public EVRIVIK2770Data_LedMode[] LedAllMode{ get; set; }

        public EVRIVIK2770Data_NfcInfo NfcInfo { get; set; }


        public DeviceData_McuWorkMode WorkMode { get; set; }
        public DeviceData_McuAvrCsr McuCsr { get; set; }
        public EVRIVIK2770Data_McuVersion McuVersion { get; set; }

        public DeviceData_McuRtt McuRtt { get; set; }


        /// <summary>
        /// These two fields size the LedAllMode and Counter arrays in the constructor. Field
        /// initializers run first, so the arrays get 14 and 8 entries, and changing these fields
        /// afterwards does not resize the arrays.
        /// </summary>
        public Int32 Leds_Count = 14;
        public Int32 Bin_Count = 8;
        #endregion

        public EVRIVIK2770Data()
            : base()
        {
            McuRtt = new DeviceData_McuRtt();
            McuRtt.MaxDiff = 15;

            #region Data

            #region BINs
            BinAll = new EVRIVIK2770Data_BinAll();
            #endregion

            #region Counter
            // Counters are allocated for the full Bin_Count even when BinCount() reports fewer
            // inputs for the firmware, so any index below BinCount() is valid.
            Counter = new EVRIVIK2770Data_Counter[Bin_Count];
            for (int PtrI = 0; PtrI < Bin_Count; PtrI++)
            {
                Counter[PtrI] = new EVRIVIK2770Data_Counter();
            }
            #endregion

            #region BOUTs
            BoutAll = new EVRIVIK2770Data_BoutAll();
            #endregion

            #region Port
                PortAddr = new EVRIVIK2770Data_PortAddr();
                PortSpeed = new EVRIVIK2770Data_PortSpeed();
                PortParity = new EVRIVIK2770Data_PortParity();
            #endregion

            SN = new DeviceData_SerialNumber();
            SensorType = new EVRIVIK2770Data_SensorsType();
            SensorInvert = new EVRIVIK2770Data_SensorsInvert();
            RunMode = new EVRIVIK2770Data_RunMode();
            // LedAllMode always gets Leds_Count entries, which is enough for either value
            // LedCount() can return.
            LedAllMode = new EVRIVIK2770Data_LedMode[Leds_Count];
            for (int Ptr = 0; Ptr < Leds_Count; Ptr++)
            {
                LedAllMode[Ptr] = new EVRIVIK2770Data_LedMode();
            }

            NfcInfo = new EVRIVIK2770Data_NfcInfo();
            WorkMode = new DeviceData_McuWorkMode(); 
            McuCsr = new DeviceData_McuAvrCsr();
            McuVersion = new EVRIVIK2770Data_McuVersion();
            #endregion
        }

        /// <summary>
        /// Возвращает признак поддержки RTT.
        /// </summary>
        internal bool RttSupported()
        {
            // Returns true only for major 4 from 4.1.1 up and for major 3 from 3.4.15 up,
            // comparing the packed RAW against McuVersionBuild of each threshold. For example
            // 3.4.14 gives false, 3.4.15 gives true, and any other major gives false. A module at
            // 3.4.13 or 3.4.14 passes NeedReplace but still gets false here.
            Boolean ReturnValue = false;
            switch (McuVersion.Major)
            {
                case 4:
                    if (McuVersion.RAW >= DeviceData_McuVersion.McuVersionBuild(4, 1, 1))
                    {
                        ReturnValue = true;
                    } break;
                case 3:
                    if (McuVersion.RAW >= DeviceData_McuVersion.McuVersionBuild(3, 4, 15))
                    {
                        ReturnValue = true;
                    }
                    break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Количество бинов.
        /// </summary>
        internal Int32 BinCount()
        {
            // Major 1 firmware reports 6 inputs; every other major falls back to Bin_Count, which
            // is 8.
            Int32 ReturnValue = Bin_Count;
            switch (McuVersion.Major)
            {
                case 1:
                    ReturnValue = 6;
                    break;
            }

            return ReturnValue;
        }
        /// <summary>
        /// Количество светодиодов.
        /// </summary>
        internal int LedCount()
        {
            // Gives 12 LEDs below major 3 and 14 from major 3 up; for example major 1 gives 12 and
            // major 4 gives 14.
            Int32 ReturnValue = 12;
            if (McuVersion.Major >= 3) ReturnValue = 14;
            return ReturnValue;
        }
        /// <summary>
        /// Признак поддержки NFC.
        /// </summary>
        internal bool NfcSupported()
        {
            // Only major 4 firmware reports NFC support, whatever its minor and build numbers.
            Boolean ReturnValue = false;
            switch (McuVersion.Major)
            {
                case 4:
                    ReturnValue = true;
                    break;
            }
            return ReturnValue;
        }
    }

    #endregion

    #region EVRIVIK2770Data_LedMode

    /// <summary>
    /// Mode of one LED, printed as the name of the enum member.
    /// </summary>
    public class EVRIVIK2770Data_LedMode : DeviceDataGroup
    {
        #region Data
        public EVRIVIK2770Data_LedModes Mode { get; set; }
        #endregion

        public override String ToString()
        {
            return String.Format("{0}", Mode);
        }
    }

    #endregion

    #region EVRIVIK2770Data_NfcInfo

    public class EVRIVIK2770Data_NfcInfo : DeviceDataGroup
    {
        #region Data
        /// <summary>
        /// RF Power.
        /// </summary>
        public Int16 Power { get; set; }
        /// <summary>
        /// Код последней карты.
        /// </summary>
        public UInt16 LastCmd { get; set; }
        /// <summary>
        /// UID последней карты.
        /// </summary>
        public UInt32 UID { get; set; }
        #endregion
        /// <summary>
        /// Prints LastCmd as four hex digits and UID as eight; for example Power = 3, LastCmd =
        /// 0x1A and UID = 0xBEEF give "Pwr=3 Cmd=001A UID=0000BEEF".
        /// </summary>
        public override String ToString()
        {
            return String.Format("Pwr={0} Cmd={1:X4} UID={2:X8}", Power, LastCmd, UID);
        }

    }

    #endregion

    #region EVRIVIK2770Data_RunMode
    /// <summary>
    /// РЕжимы работы модуля.
    /// </summary>
    public class EVRIVIK2770Data_RunMode : DeviceDataGroup
    {
        /// <summary>
        /// Starts as Unknown, so a module whose mode has not been read prints "Unknown".
        /// </summary>
        public  EVRIVIK2770Data_RunMode()
        {
            RunMode = EVRIVIK2770Data_RunModes.Unknown;
        }


        #region Data

        /// <summary>
        /// Текущий режим.
        /// </summary>
        public EVRIVIK2770Data_RunModes RunMode { get; set; }

        #endregion

        /// <summary>
        /// Maps External, Battery and Test to three-letter codes; Unknown and any other value print
        /// "Unknown".
        /// </summary>
        public override String ToString()
        {
            String ReturnValue = "Unknown";
            switch (RunMode)
            {
                case EVRIVIK2770Data_RunModes.External:
                    ReturnValue = "EXP";
                    break;
                case EVRIVIK2770Data_RunModes.Battery:
                    ReturnValue = "BAT";
                    break;
                case EVRIVIK2770Data_RunModes.Test:
                    ReturnValue = "TST";
                    break;
            }
            return ReturnValue;
        }
    }

    #endregion

    #region EVRIVIK2770Data_PortAddr

    /// <summary>
    /// Port address as a raw 16-bit value, printed in decimal; the speed and parity groups below
    /// follow the same pattern.
    /// </summary>
    public class EVRIVIK2770Data_PortAddr : DeviceDataGroup
    {

        #region Data

        public UInt16 Value { get; set; }

        #endregion
        public override String ToString()
        {
            return String.Format("{0}", Value);
        }

    }

    #endregion

    #region EVRIVIK2770Data_PortSpeed

    public class EVRIVIK2770Data_PortSpeed : DeviceDataGroup
    {

        #region Data

        public UInt16 Value {get; set;}

        #endregion
        public override String ToString()
        {
            return String.Format("{0}", Value);
        }


    }
    #endregion

    #region EVRIVIK2770Data_PortParity

    public class EVRIVIK2770Data_PortParity : DeviceDataGroup
    {

        #region Data

        public UInt16 Value { get; set; }

        #endregion
        public override String ToString()
        {
            return String.Format("{0}", Value);
        }


    }
    #endregion

    #region EVRIVIK2770Data_SensorsType

    /// <summary>
    /// Sensor type, and sensor inversion in the next group, are kept as raw 16-bit values and
    /// printed in decimal.
    /// </summary>
    public class EVRIVIK2770Data_SensorsType : DeviceDataGroup
    {

        #region Data

        public UInt16 Type { get; set; }

        #endregion
        public override String ToString()
        {
            return String.Format("{0}", Type);
        }


    }
    #endregion

    #region EVRIVIK2770Data_SensorsInvert

    public class EVRIVIK2770Data_SensorsInvert : DeviceDataGroup
    {

        #region Data

        public UInt16 Invert { get; set; }

        #endregion

        public override String ToString()
        {
            return String.Format("{0}", Invert);
        }


    }
    #endregion


    #region EVRIVIK2770Data_McuVersion
    /// <summary>
    /// Данные Версии прошивки.
    /// </summary>
    public class EVRIVIK2770Data_McuVersion : DeviceData_McuVersion3
    {
        /// <summary>
        /// The minimum firmware for each major is 1.5.20, 3.4.13 and 4.1.10, packed with
        /// McuVersionBuild so each compares directly against RAW.
        /// </summary>
        private readonly UInt32 MinRAW1 = DeviceData_McuVersion.McuVersionBuild(1, 5, 20);
        private readonly UInt32 MinRAW3 = DeviceData_McuVersion.McuVersionBuild(3, 4, 13);
        private readonly UInt32 MinRAW4 = DeviceData_McuVersion.McuVersionBuild(4, 1, 10);

        /// <summary>
        /// Returns true only when the version has been read, its major is 1, 3 or 4, and RAW is
        /// below that major's minimum. For example a read 4.1.9 gives true and 4.1.10 gives false.
        /// Any other major, or a version not yet read, gives false.
        /// </summary>
        public override bool NeedReplace()
        {
            Boolean ReturnValue = false;
            if (GroupState == DeviceDataGroupStates.Readed) 
            {
                switch (Major)
                {
                    case 1:
                        if (RAW < MinRAW1)
                        {
                            ReturnValue = true;
                        }
                        break;
                    case 3:
                        if (RAW < MinRAW3)
                        {
                            ReturnValue = true;
                        }
                        break;
                    case 4:
                        if (RAW < MinRAW4)
                        {
                            ReturnValue = true;
                        }
                        break;
                    default:
                        ReturnValue = false;
                        break;
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Formats the minimum for the read major through RAW_ToString. The result stays "Unknown"
        /// until the group is Readed, and also when the major has no minimum.
        /// </summary>
        public override string Minimum_ToString()
        {
            String ReturnValue = "Unknown";
            switch (GroupState)
            {
                case DeviceDataGroupStates.Readed:
                    switch (Major)
                    {
                        case 1:
                            ReturnValue = RAW_ToString(MinRAW1);
                            break;
                        case 3:
                            ReturnValue = RAW_ToString(MinRAW3);
                            break;
                        case 4:
                            ReturnValue = RAW_ToString(MinRAW4);
                            break;
                    }
                    break;
            }
            return ReturnValue;
        }


    } 
    #endregion
}
