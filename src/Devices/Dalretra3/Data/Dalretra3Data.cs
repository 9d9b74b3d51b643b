/*
 * Holds every data group of a Dalretra3 unit in one object that the device reads into and its
 * events pass on. McuRtt, McuRtcCalib, BoutAll and AinAll come from Rtu3Data and must already
 * exist when this constructor body runs, since it only tunes them. The channel-count properties
 * get their defaults before the body, so the per-channel arrays are sized for 4 binary, 8 Dallas
 * and 4 Hart channels. Each group gets its own GroupReadInterval, and ListSetup describes the
 * editable mode and temperature registers.
 */
using System;
using System.Collections.Generic;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU3;

namespace CommunicLib.Devices.Dalretra3.Data
{
  /// <summary> Все данные прибора Dalretra3 </summary>
  public class Dalretra3Data : Rtu3Data, IMcuDataStmAppInfo, IMcuDataSetup
  {
    public DeviceData_McuStmAppInfo McuStmApp { get; set; }
    public RtuData_BusPower BusPower { get; set; }

    public RtuData_BinInput BinInput { get; set; }
    /// <summary>
    /// The count is used only in the constructor to size BinAll; changing it later does not resize
    /// the array.
    /// </summary>
    public int Bin_ChannelCount { get; set; } = 4;
    public RtuData_BinVolumeSetup[] BinAll { get; set; }

    public RtuData_DallasSetup DallasSetup { get; set; }
    public RtuData_DallasSN DallasAllConfSN { get; set; }
    public RtuData_DallasSN DallasAllFindSN { get; set; }
    /// <summary>
    /// Sizes DallasAllValue when the object is built; later changes leave the array at its old
    /// size.
    /// </summary>
    public int Dallas_ChannelCount { get; set; } = 8;
    public RtuData_DallasOneValue[] DallasAllValue { get; set; }

    public RtuData_HartSetup HartSetup { get; set; }
    public RtuData_HartMonitor HartMonitor { get; set; }
    public int Hart_ChannelCount { get; set; } = 4;
    public RtuData_HartOne[] HartAll { get; set; }

    public Dalretra3Data_InvFanSetup InvFan_Setup { get; set; }
    public DeviceData_McuPID InvFan_PID { get; set; }
    public Dalretra3Data_SwitchFanSetup SwitchFan_Setup { get; set; }
    public DeviceData_McuPID SwitchFan_PID { get; set; }
    public Dalretra3Data_BallastSetup Ballast_Setup { get; set; }
    public DeviceData_McuPID Ballast_PID { get; set; }

    public RtuData_EspModemSetup EspModemSetup { get; set; }
    public RtuData_Display Display { get; set; }

    /// <summary> Zoznam Setup </summary>
    public List<DeviceData_Setup> ListSetup { get; set; }

    public Dalretra3Data()
    {
      // Read once per minute; MinRAW is the version value built from 2 and 14 by McuVersionBuild.
      McuStmApp = new DeviceData_McuStmAppInfo() { GroupReadInterval = new TimeSpan(0, 1, 0) };
      McuStmApp.Version.MinRAW = DeviceData_McuVersion.McuVersionBuild(2, 14);
      // These groups are not created here, so the base class must have set them before this line.
      McuRtt.MaxDiff = 60;
      McuRtt.GroupReadInterval = new TimeSpan(0, 0, 15);
      McuRtcCalib.GroupReadInterval = new TimeSpan(0, 5, 0);
      BusPower = new RtuData_BusPower() { GroupReadInterval = new TimeSpan(0, 1, 0) };

      // The loop requires BoutAll to hold at least Bout_ChannelCount entries.
      for (int i = 0; i < Bout_ChannelCount; i++)
      {
        BoutAll[i].AutoSetupSupport = true;
        BoutAll[i].AutoSetup.GroupReadInterval = new TimeSpan(0, 0, 15);
      }

      BinInput = new RtuData_BinInput();
      BinInput.GroupReadInterval = new TimeSpan(0, 0, 4);
      // Bin_ChannelCount is already 4 here, because property initializers run before the
      // constructor body.
      BinAll = new RtuData_BinVolumeSetup[Bin_ChannelCount];
      for (int i = 0; i < Bin_ChannelCount; i++)
      {
        // Each binary channel starts with the text "Water" and the unit "m^3".
        BinAll[i] = new RtuData_BinVolumeSetup() { Channel = i, Text = "Water", Unit = "m^3" };
        BinAll[i].GroupReadInterval = new TimeSpan(0, 0, 4);
      }
      // Every analogue input is polled every 4 s.
      foreach (var x in AinAll) x.GroupReadInterval = new TimeSpan(0, 0, 4);

      DallasSetup = new RtuData_DallasSetup();
      DallasSetup.GroupReadInterval = new TimeSpan(0, 2, 0);
      DallasAllConfSN = new RtuData_DallasSN() { Type = RtuData_Dallas_SNTypes.Conf };
      DallasAllFindSN = new RtuData_DallasSN() { Type = RtuData_Dallas_SNTypes.Find };
      DallasAllValue = new RtuData_DallasOneValue[Dallas_ChannelCount];
      for (int i = 0; i < Dallas_ChannelCount; i++)
      {
        DallasAllValue[i] = new RtuData_DallasOneValue() { Channel = i };
        DallasAllValue[i].GroupReadInterval = new TimeSpan(0, 0, 15);
      }

      HartSetup = new RtuData_HartSetup();
      HartSetup.GroupReadInterval = new TimeSpan(0, 0, 30);
      HartMonitor = new RtuData_HartMonitor();
      // HartAll[i].Setup and .Monitor get the channel index i, the same index the device uses to
      // pick them in HartOneSetup_Read and HartOneMonitor_Read.
      HartAll = new RtuData_HartOne[Hart_ChannelCount];
      for (int i = 0; i < Hart_ChannelCount; i++)
      {
        HartAll[i] = new RtuData_HartOne();
        HartAll[i].Setup.Channel = i;
        HartAll[i].Monitor.Channel = i;
      }

      // Channel: 0 InvFan, 1 SwitchFan, 2 Ballast (MonitorClient routes the PID by it)
      InvFan_Setup = new Dalretra3Data_InvFanSetup() { GroupReadInterval = new TimeSpan(0, 0, 30) };
      InvFan_PID = new DeviceData_McuPID() { Channel = 0, GroupReadInterval = new TimeSpan(0, 0, 30) };
      SwitchFan_Setup = new Dalretra3Data_SwitchFanSetup() { GroupReadInterval = new TimeSpan(0, 0, 30) };
      SwitchFan_PID = new DeviceData_McuPID() { Channel = 1, GroupReadInterval = new TimeSpan(0, 0, 30) };
      Ballast_Setup = new Dalretra3Data_BallastSetup() { GroupReadInterval = new TimeSpan(0, 0, 30) };
      Ballast_PID = new DeviceData_McuPID() { Channel = 2, GroupReadInterval = new TimeSpan(0, 0, 30) };

      EspModemSetup = new RtuData_EspModemSetup();
      EspModemSetup.GroupReadInterval = new TimeSpan(0, 5, 0);
      Display = new RtuData_Display();

      // The three Enum entries below share this single list instance, so a change to it shows in
      // all of them.
      var Modes = new List<DeviceData_EnumPair>
      {
        new DeviceData_EnumPair() { Value=0, Caption="Off" },
        new DeviceData_EnumPair() { Value=1, Caption="On" },
        new DeviceData_EnumPair() { Value=2, Caption="Auto" },
      };
      // The two fan temperature entries carry Scale 10, and the ballast temperature and tickout
      // entries carry no scale.
      ListSetup = new List<DeviceData_Setup>
      {
        new DeviceData_Setup() { Name="INV_FAN_MODE", Caption="Inverter FAN Mode", RegStart=(ushort)Dalretra3_Registers.InvFan_Mode, RegType=DeviceData_SetupTypes.Enum, Pairs=Modes },
        new DeviceData_Setup() { Name="INV_FAN_TEMP", Caption="Inverter FAN Temp Wanted", RegStart=(ushort)Dalretra3_Registers.InvFan_TempWanted, RegType=DeviceData_SetupTypes.Int16, Scale=10 },
        new DeviceData_Setup() { Name="SWITCH_FAN_MODE", Caption="Switch FAN Mode", RegStart=(ushort)Dalretra3_Registers.SwitchFan_Mode, RegType=DeviceData_SetupTypes.Enum, Pairs=Modes },
        new DeviceData_Setup() { Name="SWITCH_FAN_TEMP", Caption="Switch FAN Temp Wanted", RegStart=(ushort)Dalretra3_Registers.SwitchFan_TempWanted, RegType=DeviceData_SetupTypes.Int16, Scale=10 },
        new DeviceData_Setup() { Name="BALLAST_MODE", Caption="Ballast Mode", RegStart=(ushort)Dalretra3_Registers.Ballast_Mode, RegType=DeviceData_SetupTypes.Enum, Pairs=Modes },
        new DeviceData_Setup() { Name="BALLAST_TEMP_MAX", Caption="Ballast Temp Max", RegStart=(ushort)Dalretra3_Registers.Ballast_TempMax, RegType=DeviceData_SetupTypes.Int16 },
        new DeviceData_Setup() { Name="BALLAST_TICKOUT", Caption="Ballast Tickout", RegStart=(ushort)Dalretra3_Registers.Ballast_Tickout, RegType=DeviceData_SetupTypes.Int16 },
      };
      foreach (DeviceData_Setup x in ListSetup)
      {
        // Every setup entry is polled every 10 minutes.
        x.GroupReadInterval = new TimeSpan(0, 10, 0);
      }
    }
  }
}
