/*
 * Builds the default data model for a Dalretra1 device on top of the RTU1 data set. The
 * constructor creates the fan and ballast PID blocks, the ballast setup, the Dallas value and HART
 * channel arrays and the display block. It also tunes blocks inherited from the base class: MCU
 * info, RTT, RTC calibration, bus power, binary outputs, binary inputs and the modem. Each block
 * gets a GroupReadInterval, which here ranges from 4 seconds to 10 minutes. Finally it fills
 * ListSetup with the register map of editable settings, each read every 10 minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Dalretra.Data;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.Display;

using CommunicLib.Devices.RTU1.Data;


namespace CommunicLib.Devices.Dalretra1.Data
{
  /// <summary>
  /// Extends Rtu1Data with ballast, fan PID, Dallas and HART blocks. The constructor creates every
  /// one of them, so none is null after construction unless a caller replaces it through its public
  /// setter.
  /// </summary>
  public class Dalretra1Data : Rtu1Data, IMcuDataSetup


  {
    /// <summary>
    /// Channel 0 tells this PID block apart from BallastPID, which uses channel 1.
    /// </summary>
    public DeviceData_McuPID FanPID { get; set; }

    public Dalretra1Data_BallastSetup Ballast { get; set; }
    public DateTime BallastWriteDT { get; set; }
    public DeviceData_McuPID BallastPID { get; set; }


    public RtuData_DallasSetup DallasSetup { get; set; }
    /// <summary>
    /// Both serial-number blocks share one type and differ only in the Type set in the constructor
    /// (Conf or Find).
    /// </summary>
    public RtuData_DallasSN DallasAllConfSN { get; set; }
    public RtuData_DallasSN DallasAllFindSN { get; set; }
    /// <summary>
    /// Property initializers run before the constructor body, so DallasAllValue is sized at 8.
    /// Changing this value later does not resize the array.
    /// </summary>
    public int Dallas_ChannelCount { get; set; } = 8;
    public RtuData_DallasOneValue[] DallasAllValue { get; set; }

    public RtuData_HartSetup HartSetup { get; set; }
    public RtuData_HartMonitor HartMonitor { get; set; }
    /// <summary>
    /// Sizes HartAll in the constructor (4 entries). Like Dallas_ChannelCount, changing it
    /// afterwards leaves the array as it is.
    /// </summary>
    public int Hart_ChannelCount { get; set; } = 4;
    public RtuData_HartOne[] HartAll { get; set; }


    public RtuData_Display Display { get; set; }

    /// <summary>
    /// Zoznam Setup
    /// </summary>
    public List<DeviceData_Setup> ListSetup { get; set; }

    public Dalretra1Data()
    {

      // Application info is read every minute. MinRAW is the packed value McuVersionBuild makes
      // from 2 and 14, and the temperature window runs from 30 to 35.
      McuStmApp.GroupReadInterval = new TimeSpan(0, 1, 0);
      McuStmApp.Version.MinRAW = DeviceData_McuVersion.McuVersionBuild(2, 14);
      McuStmApp.Temp_Min = 30;
      McuStmApp.Temp_Max = 35;

      McuRtt.MaxDiff = 60;
      // RTT is read every 15 seconds and RTC calibration every 5 minutes.
      McuRtt.GroupReadInterval = new TimeSpan(0, 0, 15);
      McuRtcCalib.GroupReadInterval = new TimeSpan(0, 5, 0);

      BusPower.GroupReadInterval = new TimeSpan(0, 1, 0);

      // Fan and ballast PID blocks and the ballast setup are all read every 30 seconds.
      FanPID = new DeviceData_McuPID() { Channel = 0 };
      FanPID.GroupReadInterval = new TimeSpan(0, 0, 30);

      

      Ballast = new Dalretra1Data_BallastSetup();
      Ballast.GroupReadInterval = new TimeSpan(0, 0, 30);

      BallastPID = new DeviceData_McuPID() { Channel = 1 };
      BallastPID.GroupReadInterval = new TimeSpan(0, 0, 30);

      // BoutAll comes from the base class and must already hold Bout_ChannelCount non-null
      // entries, otherwise indexing throws. Each output gets its output setup read every 4
      // seconds, and its extended setup enabled and read every 15 seconds.
      for (int i = 0; i < Bout_ChannelCount; i++)
      {
        BoutAll[i].SetupOutput.GroupReadInterval = new TimeSpan(0, 0, 4);
        BoutAll[i].ExtSetupSupport = true;
        BoutAll[i].ExtSetup.GroupReadInterval = new TimeSpan(0, 0, 15);
        BoutAll[i].AutoSetupSupport = true;
      }

      // Labels the first four binary inputs, so BinAll must hold at least four entries at this
      // point.
      BinAll[0].Setup.Text = "Water";
      BinAll[0].Setup.Unit = "m^3";
      BinAll[1].Setup.Text = "Water";
      BinAll[1].Setup.Unit = "m^3";
      BinAll[2].Setup.Text = "Water";
      BinAll[2].Setup.Unit = "m^3";
      BinAll[3].Setup.Text = "Water";
      BinAll[3].Setup.Unit = "m^3";
      BinAll[3].Setup.Text = "Energy";
      BinAll[3].Setup.Unit = "kWh";
      // On every binary input, volume is read every 4 seconds and setup every 10 minutes.
      foreach (RtuData_BinOne x in BinAll)
      {
        x.Volume.GroupReadInterval = new TimeSpan(0, 0, 4);
        x.Setup.GroupReadInterval = new TimeSpan(0, 10, 0);
      }


      DallasSetup = new RtuData_DallasSetup();
      DallasSetup.GroupReadInterval = new TimeSpan(0, 2, 0);

      DallasAllConfSN = new RtuData_DallasSN() { Type = RtuData_Dallas_SNTypes.Conf };
      DallasAllFindSN = new RtuData_DallasSN() { Type = RtuData_Dallas_SNTypes.Find };
      // Each Dallas value carries its array index as Channel and is read every 15 seconds.
      DallasAllValue = new RtuData_DallasOneValue[Dallas_ChannelCount];
      for (int i = 0; i < Dallas_ChannelCount; i++)
      {
        DallasAllValue[i] = new RtuData_DallasOneValue() { Channel = i };
        DallasAllValue[i].GroupReadInterval = new TimeSpan(0, 0, 15);
      }


      HartSetup = new RtuData_HartSetup();
      HartSetup.GroupReadInterval = new TimeSpan(0, 0, 30);
      HartMonitor = new RtuData_HartMonitor();
      HartMonitor.GroupReadInterval = new TimeSpan(0, 0, 30);

      // Each HART channel's Setup and Monitor are dereferenced right after construction, so
      // RtuData_HartOne must create them itself. Both carry index i; setup is read every 10
      // minutes and monitor every 5 seconds.
      HartAll = new RtuData_HartOne[Hart_ChannelCount];
      for (int i = 0; i < Hart_ChannelCount; i++)
      {
        HartAll[i] = new RtuData_HartOne();
        HartAll[i].Setup.Channel = i;
        HartAll[i].Setup.GroupReadInterval = new TimeSpan(0, 10, 0);
        HartAll[i].Monitor.Channel = i;
        HartAll[i].Monitor.GroupReadInterval = new TimeSpan(0, 0, 5);
      }


      EspModemSetup.GroupReadInterval = new TimeSpan(0, 5, 0);

      Display = new RtuData_Display();

      // Register map of settings. Int32 and Single entries set RegCount=2 because they span two
      // registers; for example BALLAST_PID_KP covers 40 and 41, and BALLAST_PID_KI covers 42 and
      // 43. Enum entries pair stored values with captions, so BALLAST_MODE value 2 is shown as
      // "On, Podla menica". The inverter fan entries start at register 480.
      ListSetup = new List<DeviceData_Setup>
      {
        new DeviceData_Setup()
        {
          Name="BALLAST_MODE", Caption="Ballast Mode", RegStart=32,
          RegType=DeviceData_SetupTypes.Enum,
          Description="Hlavny mod cinnosti ovladanie pridavnej zataze.\n0 - Off\n1 - Ohreje sa voda do TempMax.\n2 - Ohreje sa voda do TempMax s obmedzenim vykonu podla menica.",
          Pairs=new List<DeviceData_EnumPair>
          {
            new DeviceData_EnumPair() { Value=0, Caption="All Off" },
            new DeviceData_EnumPair() { Value=1, Caption="On" },
            new DeviceData_EnumPair() { Value=2, Caption="On, Podla menica" },
          }
        },
        new DeviceData_Setup()
        {
          Name="BALLAST_TEMP_MAX", Caption="Ballast Temp Max", RegStart=33,
          RegType=DeviceData_SetupTypes.Int16,
          Description="Maximalna teplota na ktoru zohreje bojler."
        },
        new DeviceData_Setup()
        {
          Name="BALLAST_TEMP_HYST", Caption="Ballast Temp Hysteresis", RegStart=34,
          RegType=DeviceData_SetupTypes.Int16,
          Description="Teplota hysterezie."
        },
        new DeviceData_Setup()
        {
          Name="BALLAST_TICKOUT", Caption="Ballast Tickout", RegStart=35, RegCount=2,
          RegType=DeviceData_SetupTypes.Int32,
          Description="Maximalny cas kedy musi prist informacia s pozadovanym zatazenim."
        },
        new DeviceData_Setup()
        {
          Name="BALLAST_PID_KT", Caption="Ballast PID KT", RegStart=38, RegCount=2,
          RegType=DeviceData_SetupTypes.Int32,
          Description="PID regulator, parameter Kt."
        },
        new DeviceData_Setup()
        {
          Name="BALLAST_PID_KP", Caption="Ballast PID KP", RegStart=40, RegCount=2,
          RegType=DeviceData_SetupTypes.Single,
          Description="PID regulator, parameter Kp."
        },
        new DeviceData_Setup()
        {
          Name="BALLAST_PID_KI", Caption="Ballast PID KI", RegStart=42, RegCount=2,
          RegType=DeviceData_SetupTypes.Single,
          Description="PID regulator, parameter Ki."
        },
        new DeviceData_Setup()
        {
          Name="BALLAST_PID_KD", Caption="Ballast PID KD", RegStart=44, RegCount=2,
          RegType=DeviceData_SetupTypes.Single,
          Description="PID regulator, parameter Kd."
        },

        new DeviceData_Setup()
        {
          Name="INV_FAN_MODE", Caption="Inverter FAN Mode", RegStart=480,
          RegType=DeviceData_SetupTypes.Enum,
          Description="Ventilacia menica, mod cinnosti riadenia ventilatora.\n0 - Off\n1 - On.\n2 - Chladi sa na TempMax.",
          Pairs=new List<DeviceData_EnumPair>
          {
            new DeviceData_EnumPair() { Value=0, Caption="Off" },
            new DeviceData_EnumPair() { Value=1, Caption="On" },
            new DeviceData_EnumPair() { Value=2, Caption="PID Regulator" },
          }
        },
        new DeviceData_Setup()
        {
          Name="INV_TEMP_MAX", Caption="Inverter Temp Max", RegStart=481,
          RegType=DeviceData_SetupTypes.Int16,
          Description="Ventilacia menica, cielova teplota regulacie."
        },
        new DeviceData_Setup()
        {
          Name="FAN_PID_KT", Caption="Inverter FAN PID KT", RegStart=486, RegCount=2,
          RegType=DeviceData_SetupTypes.Int32,
          Description="Ventilacia menica, PID regulator, parameter Kt."
        },
        new DeviceData_Setup()
        {
          Name="FAN_PID_KP", Caption="Inverter PID KP", RegStart=488, RegCount=2,
          RegType=DeviceData_SetupTypes.Single,
          Description="Ventilacia menica, PID regulator, parameter Kp."
        },
        new DeviceData_Setup()
        {
          Name="FAN_PID_KI", Caption="Inverter PID KI", RegStart=490, RegCount=2,
          RegType=DeviceData_SetupTypes.Single,
          Description="Ventilacia menica, PID regulator, parameter Ki."
        },
        new DeviceData_Setup()
        {
          Name="FAN_PID_KD", Caption="Inverter PID KD", RegStart=492, RegCount=2,
          RegType=DeviceData_SetupTypes.Single,
          Description="Ventilacia menica, PID regulator, parameter Kd."
        }
      };
      // Runs after the list is built, so every setup entry ends up read every 10 minutes, whatever
      // interval DeviceData_Setup sets by default.
      foreach(DeviceData_Setup x in ListSetup)
      {
        x.GroupReadInterval = new TimeSpan(0, 10, 0);
      }
    }

    
  }
}
