/*
 * Builds the in-memory model of an HR20 device on top of RtuData_Base. HR20Data's constructor
 * creates four things: a status group (HR20Data_Master), 64 timer slots, a table that maps setup
 * registers 256 to 295 to names, types and scales, and MCU application info with a minimum
 * firmware version. HR20Data_Master holds live readings and turns them into display strings,
 * including decoded error bits and a weekday/slot timer word. HR20Data_Timer packs a temperature
 * type (top 4 bits) and a time in minutes (low 12 bits) into one 16-bit RAW word, then shows it as
 * a color or as "hh:mm" text. HR20Data_TimerSave is a serializable pair of an ID and a raw word.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu;
using CommunicLib.Devices.Mcu.McuAvrApp;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.RTU;
using System;
using System.Collections.Generic;

namespace CommunicLib.Devices.HR20.Data
{
  // =============================================================================
  /*!
  @brief   HR20 data access
  */
  public class HR20Data : RtuData_Base
  {
    // ============================================================
    public HR20Data_Master       Master { get; set; }
    /// <summary>
    /// Sized by the constructor from Timer_ChannelCount, and each element's Channel equals its
    /// index, so TimerAll[v].Channel == v for every slot.
    /// </summary>
    public HR20Data_Timer[]  TimerAll { get; set; }
    //
    public List<Mcu.McuSetup.DeviceData_Setup>  SetupAll { get; set; }
    //
    public DeviceData_McuAvrAppInfo McuAvrInfo  { get; set; }

    public  int    Param_ChannelCount        = 40;
    /// <summary>
    /// Field initializers run before the constructor body, so 64 is already in place when the
    /// constructor sizes TimerAll; changing this field after construction does not resize the
    /// array.
    /// </summary>
    public  int    Timer_ChannelCount        = 64;

    // ------------------------------------------------------------
    // ------------------------------------------------------------
    // ------------------------------------------------------------
    public HR20Data()
    {
      // Master must be created first, because its own constructor creates McuRtt; only then can
      // the next line set MaxDiff without a null reference.
      Master                 = new HR20Data_Master();
      Master.McuRtt.MaxDiff  = 60;  // MCU-PC maximal difference

      // Every slot gets a fresh HR20Data_Timer, whose constructor puts it in the NotReaded state,
      // so all slots show "???" until data is read into them.
      TimerAll = new HR20Data_Timer[Timer_ChannelCount];
      for(int v=0; v < Timer_ChannelCount; v++)
      {
        TimerAll[v] = new HR20Data_Timer() { Channel=v };
      }

      // Each entry describes one device register; RegStart runs 256, 257 … 295, one register per
      // entry in list order. An entry added or moved must keep its RegStart matching the device's
      // register map. Enum entries carry Pairs that map raw values to captions. Analog entries
      // carry a Scale factor, and some Int16 entries set Scale=1.0 explicitly. WindowOpenTime and
      // WindowCloseTime use 0.2/3.0, which is about 0.0667.
      SetupAll = new List<DeviceData_Setup>()
              {
                new DeviceData_Setup() { Name="LcdContrast",   Caption="LCD contrast",  Description="LCD contrast. Range 0 .. 15.",
                                        RegStart=256,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="Temperature0",   Caption="Temp0 (Frost protection)",  Description="Temp0 (Frost protection).",
                                        RegStart=257,  RegType=DeviceData_SetupTypes.Analog, Scale=2.0 },

                new DeviceData_Setup() { Name="Temperature1",   Caption="Temp1 (Energy Save)",  Description="Temp1 (Energy Save).",
                                        RegStart=258,  RegType=DeviceData_SetupTypes.Analog, Scale=2.0 },

                new DeviceData_Setup() { Name="Temperature2",   Caption="Temp2 (Comfort)",  Description="Temp2 (Comfort).",
                                        RegStart=259,  RegType=DeviceData_SetupTypes.Analog, Scale=2.0 },

                new DeviceData_Setup() { Name="Temperature3",   Caption="Temp3 (Supercomfort)",  Description="Temp3 (Supercomfort).",
                                        RegStart=260,  RegType=DeviceData_SetupTypes.Analog, Scale=2.0 },

                new DeviceData_Setup() { Name="PP_Factor",   Caption="PP Factor",  Description="PP Factor.",
                                        RegStart=261,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="P_Factor",   Caption="P Faktor",  Description="P Faktor.",
                                        RegStart=262,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="I_Factor",   Caption="I Faktor",  Description="I Faktor.",
                                        RegStart=263,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="TempTolerance",   Caption="Temp tolerance",  Description="Temp tolerance in 1/100 degree to lazy integrator (improve stability).",
                                        RegStart=264,  RegType=DeviceData_SetupTypes.Analog, Scale=100.0 },

                new DeviceData_Setup() { Name="PID_Interval",   Caption="PID interval",  Description="PID_interval * 5 = interval in seconds;  min = 20sec, max = 21.25 minutes",
                                        RegStart=265,  RegType=DeviceData_SetupTypes.Analog },

                new DeviceData_Setup() { Name="ValveMin",   Caption="Valve MIN",  Description="Valve MIN.",
                                        RegStart=266,  RegType=DeviceData_SetupTypes.Int16, Scale=1.0 },

                new DeviceData_Setup() { Name="ValveMid",   Caption="Valve MID",  Description="Valve MID.",
                                        RegStart=267,  RegType=DeviceData_SetupTypes.Int16, Scale=1.0 },

                new DeviceData_Setup() { Name="ValveMax",   Caption="Valve MAX",  Description="Valve MAX.",
                                        RegStart=268,  RegType=DeviceData_SetupTypes.Int16, Scale=1.0 },


                new DeviceData_Setup() { Name="MotorPwmMin",   Caption="Motor PWM MIN",  Description="Motor PWM MIN.",
                                        RegStart=269,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="MotorPwmMax",   Caption="Motor PWM MAX",  Description="Motor PWM MAX.",
                                        RegStart=270,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="MotorEyeLow",   Caption="Motor Eye LOW",  Description="Motor Eye LOW.",
                                        RegStart=271,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="MotorEyeMax",   Caption="Motor Eye HIGH",  Description="Motor Eye HIGH.",
                                        RegStart=272,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="MotorDetectCal",   Caption="Motor Detect Cal",  Description="Stop timer threshold in % to previous average.",
                                        RegStart=273,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="MotorDetectRun",   Caption="Motor Detect Run",  Description="Stop timer threshold in % to previous average.",
                                        RegStart=274,  RegType=DeviceData_SetupTypes.Int16 },


                new DeviceData_Setup() { Name="MotorSpeed",   Caption="Motor Speed",  Description="Motor Speed.",
                                        RegStart=275,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="MotorSpeedGain",   Caption="Motor Speed Gain",  Description="Motor Speed Gain.",
                                        RegStart=276,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="MotorPwmStep",   Caption="Motor PWM Step",  Description="Motor PWM Step.",
                                        RegStart=277,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="ManualCalibLow",   Caption="Manual Calib LOW",  Description="Manual Calib LOW.",
                                        RegStart=278,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="ManualCalibHigh",   Caption="Manual Calib HIGH",  Description="Manual Calib HIGH.",
                                        RegStart=279,  RegType=DeviceData_SetupTypes.Int16 },


                new DeviceData_Setup() { Name="Calib35C",   Caption="Calib 35C",  Description="Value for 35C => 295 temperature calibration table.",
                                        RegStart=280,  RegType=DeviceData_SetupTypes.Int16, Scale=1.0 },

                new DeviceData_Setup() { Name="Calib30C",   Caption="Calib 30C",  Description="Value for 30C => 340 temperature calibration table.",
                                        RegStart=281,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="Calib25C",   Caption="Calib 25C",  Description="Value for 25C => 397 temperature calibration table.",
                                        RegStart=282,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="Calib20C",   Caption="Calib 20C",  Description="Value for 20C => 472 temperature calibration table.",
                                        RegStart=283,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="Calib15C",   Caption="Calib 15C",  Description="Value for 15C => 549 temperature calibration table.",
                                        RegStart=284,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="Calib10C",   Caption="Calib 10C",  Description="Value for 10C => 614 temperature calibration table.",
                                        RegStart=285,  RegType=DeviceData_SetupTypes.Int16 },

                new DeviceData_Setup() { Name="Calib05C",   Caption="Calib 05C",  Description="Value for 05C => 675 temperature calibration table.",
                                        RegStart=286,  RegType=DeviceData_SetupTypes.Int16 },


                new DeviceData_Setup() { Name="TimeMode",   Caption="Timer Mode",  Description="Timer mode; =0 only one program, =1 programs for weekdays.",
                                        RegStart=287,  RegType=DeviceData_SetupTypes.Enum,
                                        Pairs = new List<DeviceData_EnumPair>()
                                        {
                                          new DeviceData_EnumPair() { Value=0, Caption="Only one program" },
                                          new DeviceData_EnumPair() { Value=1, Caption="Programs for weekdays" }
                                        }  
                },



                new DeviceData_Setup() { Name="BattWarning",   Caption="Batt Warning Thld",  Description="Batt Warning Thld.",
                                        RegStart=288,  RegType=DeviceData_SetupTypes.Analog, Scale=50.0 },

                new DeviceData_Setup() { Name="BattError",   Caption="Batt Error Thld",  Description="Batt Error Thld.",
                                        RegStart=289,  RegType=DeviceData_SetupTypes.Analog, Scale=50.0 },


                new DeviceData_Setup() { Name="WindowsOpenDiff",   Caption="Window Open Diff",  Description="Window open detection diff; threshold for window open/close detection unit is 0.01C.",
                                        RegStart=290,  RegType=DeviceData_SetupTypes.Analog, Scale=100.0 },

                new DeviceData_Setup() { Name="WindowCloseDiff",   Caption="Window Close Diff",  Description="Window close detection diff; threshold for window open/close detection unit is 0.01C.",
                                        RegStart=291,  RegType=DeviceData_SetupTypes.Analog, Scale=100.0 },

                new DeviceData_Setup() { Name="WindowOpenTime",   Caption="Window Open Time",  Description="Window open detection time unit 15sec = 1/4min.",
                                        RegStart=292,  RegType=DeviceData_SetupTypes.Analog, Scale=0.2 / 3.0 },

                new DeviceData_Setup() { Name="WindowCloseTime",   Caption="Window Close Time",  Description="Window close detection time unit 15sec = 1/4min.",
                                        RegStart=293,  RegType=DeviceData_SetupTypes.Analog, Scale=0.2 / 3.0 },


                new DeviceData_Setup() { Name="AdcAllowDuringMotor", Caption="ADC allow during motor",
                                        RegStart=294,  RegType=DeviceData_SetupTypes.Enum,
                                        Pairs = new List<DeviceData_EnumPair>()
                                        {
                                          new DeviceData_EnumPair() { Value=0, Caption="No" },
                                          new DeviceData_EnumPair() { Value=1, Caption="Yes" }
                                        }  
                },

                new DeviceData_Setup() { Name="WindowTimeout",   Caption="Window Timeout", 
                                        RegStart=295,  RegType=DeviceData_SetupTypes.Int16 }
              };


      // The minimum raw version is whatever McuVersionBuild returns for major 1 and minor 10; it
      // is set once here and not checked anywhere in this class.
      McuAvrInfo = new DeviceData_McuAvrAppInfo();
      McuAvrInfo.Version.MinRAW = DeviceData_McuVersion.McuVersionBuild(1, 10);
    }
  }

  // =======================================================================
  // =======================================================================
  // =======================================================================
  [Serializable]
  public class HR20Data_Master : DeviceDataGroup
  {
    // ============================================================
    // ID =............ident. number
    public UInt16     ID { get; set; }
    //
    public DeviceData_McuRtt McuRtt  { get; set; }
    //
    public HR20_Data_Modes Mode     { get; set; }
    /// <summary>
    /// Shown with one decimal and "°C" by TempWanted_ToString.
    /// </summary>
    public double    TempWanted     { get; set; }
    /// <summary>
    /// Shown with one decimal and "°C" by TempMeasure_ToString.
    /// </summary>
    public double   TempMeasure     { get; set; }
    /// <summary>
    /// Shown as a whole-number percentage by Valve_ToString.
    /// </summary>
    public Int16           Valve { get; set; }
    /// <summary>
    /// Shown rounded to whole millivolts by Batt_ToString.
    /// </summary>
    public double   BattMeasure     { get; set; }
    /// <summary>
    /// Bit flags, decoded by Errors_ToString: 0x80, 0x40, 0x08 and 0x04 have names, and any other
    /// set bits are printed as hex.
    /// </summary>
    public UInt16         Errors            { get; set; } // Aktualne chyby.
    /// <summary>
    /// ISum_ToString uses the default double formatting for this value, with no fixed number of
    /// decimals.
    /// </summary>
    public double      ControlIsum            { get; set; }
    /// <summary>
    /// Window_ToString treats any value above zero as open and shows that number; zero or a
    /// negative value shows "Close".
    /// </summary>
    public Int16        ModeWindow            { get; set; }
    /// <summary>
    /// High byte is the weekday (1 to 7, Monday to Sunday) and low byte is the timer slot (0 to 7,
    /// or 255 for an error). Timer_ToString decodes it.
    /// </summary>
    public UInt16        TimerRAW            { get; set; }
    //
    public DeviceData_McuAvrCsr McuCsr  { get; set; }
    //
    public UInt16  OverTempTime  { get; set; }
    //
    public Int16  Debug1 { get; set; }
    /// <summary>
    /// Debug1 and Debug2 are plain values; none of this class's string helpers or ToString use
    /// them.
    /// </summary>
    public Int16  Debug2 { get; set; }

    // ============================================================
    public string Mode_ToString() 
    { 
      // Any Mode other than the three listed falls to "Unknown", so a new enum member needs its
      // own case to get a name.
      switch(Mode)
      {
        case HR20_Data_Modes.Manual:     return "Manual";
        case HR20_Data_Modes.Automatic:  return "Auto";
        case HR20_Data_Modes.Delete:     return "Delete";
        default: return "Unknown";
      } 
    }

    // ============================================================
    public string TempWanted_ToString() { return String.Format("{0:0.0} °C", TempWanted); }
    /// <summary>
    /// Both temperature formatters round to one decimal, e.g. 21.26 becomes "21.3 °C".
    /// </summary>
    public string TempMeasure_ToString() { return String.Format("{0:0.0} °C", TempMeasure); }
    /// <summary>
    /// Valve is an integer, so "{0:0}" adds no rounding; e.g. 45 becomes "45 %".
    /// </summary>
    public string Valve_ToString() { return String.Format("{0:0} %", Valve); }
    /// <summary>
    /// BattMeasure is a double rounded to whole units, e.g. 2987.6 becomes "2988 mV".
    /// </summary>
    public string Batt_ToString() { return String.Format("{0:0} mV", BattMeasure); }

    // -----------------------------
    // Numeric value to string
    public string Errors_ToString()
    {
      // Each name is appended with a leading space, so any result other than "All OK" starts with
      // a space.
      String s = "";
      // The working copy e loses each known bit once it has been named, so only unnamed bits reach
      // the hex step below.
      UInt16 e = Errors;
      // Subtracting a bit that was just tested as set clears only that bit, the same as masking it
      // off.
      if((e & 0x80)>0)     { s += " BattLow"; e -= 0x80; }
      if((e & 0x40)>0)     { s += " BattWarn"; e -= 0x40; }
      if((e & 0x08)>0)     { s += " Motor"; e -= 0x08; }
      if((e & 0x04) > 0) { s += " Montage"; e -= 0x04; }
      // Leftover bits are printed as uppercase hex; e.g. Errors=0x91 gives " BattLow", then
      // e=0x11, then " 11", for " BattLow 11" in all.
      if (e > 0) s += String.Format(" {0:X}", e);
      // Only when no bit at all is set does the text become "All OK"; e.g. 0x8C gives " BattLow
      // Motor Montage".
      if(s=="")  s = "All OK";
      return s;
    }
    // -----------------------------

    // ============================================================
    public string ISum_ToString() { return ControlIsum.ToString(); }
    // ============================================================
    public string Window_ToString() { return ModeWindow > 0 ? String.Format("Open ({0})", ModeWindow) : "Close"; }
    // ============================================================
    public string Timer_ToString()
    {
      String s = "";
      // Integer division by 256 takes the high byte; 0 and values above 7 fall to "Unknown".
      int ts = TimerRAW / 256;
      switch(ts)
      {
        case 1:          s += "Monday"; break;
        case 2:          s += "Tuesday"; break;
        case 3:          s += "Wednesday"; break;
        case 4:          s += "Thursday"; break;
        case 5:          s += "Friday"; break;
        case 6:          s += "Saturday"; break;
        case 7:          s += "Sunday"; break;
        default:         s += "Unknown"; break;
      }
      s += ", ";
      // Modulo 256 takes the low byte; e.g. TimerRAW=0x0302 gives ts=3 and tt=2, which shows as
      // "Wednesday, Time2".
      int tt = TimerRAW % 256;
      switch(tt)
      {
        case 0:          s += "Time0"; break;
        case 1:          s += "Time1"; break;
        case 2:          s += "Time2"; break;
        case 3:          s += "Time3"; break;
        case 4:          s += "Time4"; break;
        case 5:          s += "Time5"; break;
        case 6:          s += "Time6"; break;
        case 7:          s += "Time7"; break;
        // The low byte 255 gets its own "Error" text, separate from values 8 to 254, which show
        // "Unknown".
        case 255:        s += "Error"; break;
        default:         s += "Unknown"; break;
      }
      return s;
    }
    /// <summary>
    /// OverTempTime is taken as seconds, e.g. 3725 becomes "01:02:05".
    /// </summary>
    public string OverTempSec_ToString() { return TimeSpan.FromSeconds(OverTempTime).ToString(); }

    // ============================================================
    public HR20Data_Master()
    {
      // Both sub-objects are created here, so McuRtt and McuCsr are never null right after
      // construction, which HR20Data's constructor relies on.
      McuRtt = new DeviceData_McuRtt();
      McuCsr = new DeviceData_McuAvrCsr();
    }
    // ============================================================
    /*!
    @brief  String conversion
    */
    public override string ToString()
    {
      // Errors appears twice, as a decimal number in parentheses and as decoded text; e.g.
      // Errors=128 gives "Errors=(128) BattLow", and the decoded text supplies its own leading
      // space.
      return String.Format("Mode={0} TW={1:0.0} TM={2:0.0} V={3} Errors=({4}){5} B={6} IS={7} Win={8}",
        Mode, TempWanted, TempMeasure, Valve, Errors, Errors_ToString(), Batt_ToString(),
        ISum_ToString(), Window_ToString());
    }
  }
  // =======================================================================
  // =======================================================================
  // =======================================================================
  public class HR20Data_Timer : DeviceDataGroup
  {
    private int     _Channel;
    /// <summary>
    /// The one 16-bit word behind both TempType and TempTime; writing either property rewrites only
    /// its own bits of this word.
    /// </summary>
    private UInt16  _RAW;

    // ============================================================
    // Channel
    public int Channel
    {
      set { _Channel = value; }
      get { return _Channel; }
    }
    // RAW
    public UInt16 RAW
    {
      set { _RAW = value; }
      get { return _RAW; }
    }

    // ============================================================
    // TempType
    public HR20Data_Timer_TempTypes TempType
    {
      // Keeps the low 12 time bits and puts the type in bits 12 to 15; e.g. RAW=0x0123 with type
      // value 2 becomes 0x2123. The UInt16 cast drops any bits shifted beyond bit 15.
      set { _RAW = (UInt16)((_RAW & 0x0FFF) | (((UInt16)value) << 12)); }
      // A shift right by 12 gives the top 4 bits, so the result is always 0 to 15, whether or not
      // that number is a defined enum member.
      get { return (HR20Data_Timer_TempTypes)(_RAW >> 12); }
    }

    // ============================================================
    // TempTime
    public UInt16 TempTime
    {
      // Keeps the top 4 type bits and ORs in the new value; e.g. RAW=0x2000 with 390 (06:30)
      // becomes 0x2186.
      set { _RAW = (UInt16)((_RAW & 0xF000) | ((UInt16)value & 0xFFFF)); }
      // Returns 0 to 4095 minutes; 0x0FFF is the marker that TempColor and ToString treat as an
      // unused slot.
      get { return (UInt16)(_RAW & 0x0FFF); }
    }

    // ============================================================
    // TempColor
    public System.Drawing.Color TempColor
    {
      get
      {
        // Gray is the fallback both for an unused slot and for any TempType not named in the
        // switch below.
        System.Drawing.Color col = System.Drawing.Color.Gray;

        // The unused-slot check comes before the type switch, so an unused slot is gray whatever
        // its type bits hold.
        if (TempTime == 0x0FFF)
        {
          col = System.Drawing.Color.Gray;
        }
        else
        {

          switch (TempType)
          {
            case HR20Data_Timer_TempTypes.FrostProt:
              col = System.Drawing.Color.FromArgb(0x00, 0x00, 0xFF);
              break;
            case HR20Data_Timer_TempTypes.EnergySave:
              col = System.Drawing.Color.FromArgb(0x00, 0xFF, 0x00);
              break;
            case HR20Data_Timer_TempTypes.Comfort:
              col = System.Drawing.Color.FromArgb(0xFF, 0x80, 0x00);
              break;
            case HR20Data_Timer_TempTypes.SuperComfort:
              col = System.Drawing.Color.FromArgb(0xED, 0x1C, 0x24);
              break;
          }

        }

        return col;
      }
    }

    // ============================================================
    public override string ToString()
    {
      String s;
      // Time text is produced only once the group has been read; every other GroupState shows
      // "???".
      switch (GroupState)
      {
        case DeviceDataGroupStates.Readed:
          if (TempTime == 0x0FFF)
          {
            s = "NU";
          }
          else
          {
            // TempTime is split into hours and minutes, e.g. 390 gives "06:30"; values of 1440 or
            // more would show hours of 24 or higher.
            s = String.Format("{0:D2}:{1:D2}", TempTime / 60, TempTime % 60);
          }
          break;

        default:
          s = "???";
          break;
      }

      return s;
    }

    // ============================================================
    public HR20Data_Timer() 
    { 
      // Starting in NotReaded makes ToString show "???" until the read logic moves the group to
      // Readed.
      GroupStateNow(DeviceDataGroupStates.NotReaded);
    }
  }
  // =======================================================================
  // =======================================================================
  // =======================================================================
  [Serializable]
  public class HR20Data_TimerSave
  {
    /// <summary>
    /// Just an integer ID and a raw 16-bit word; unlike HR20Data_Timer it has no bit-field
    /// accessors and no group state.
    /// </summary>
    public int ID { get; set; }
    public UInt16 RAW { get; set; }
  }
}
