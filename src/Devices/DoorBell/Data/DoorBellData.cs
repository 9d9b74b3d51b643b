/*
 * Builds a door bell device's data model on top of the inherited Rtu1Data groups, setting each
 * group's read interval and some limits. Besides the inherited MCU, Bout and Bin groups, it adds a
 * bell setup group, four bell channel groups numbered 0 to 3, and a master group.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.RTU1.Data;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.DoorBell.Data 
{
//
#region class DoorbellData
public class DoorBellData : Rtu1Data
{
  public DoorBell_Data_Master         Master        { get; set; }
  public DoorBell_Data_BellSetup      BellSetup     { get; set; }
  public DoorBell_Data_BellChannelSetup[] BellChannels { get; set; }
//
public DoorBellData()
{
// MCUApp main data
  McuStmApp.GroupReadInterval   = new TimeSpan( 0, 1, 0 );
  // The minimum accepted MCU application version is built from 1 and 4.
  McuStmApp.Version.MinRAW      = DeviceData_McuVersion.McuVersionBuild( 1,4 );
  McuStmApp.Temp_Min            = 30;
  McuStmApp.Temp_Max            = 35;
// MCURTT main data
  McuRtt.GroupReadInterval      = new TimeSpan( 0, 0, 15 );
  McuRtt.MaxDiff                = 60;
// Bout channels
  for( Int32 I=0; I < Bout_ChannelCount; I++ ) 
  {
    // Bout_ChannelCount and BoutAll come from the base class. Each output gets the same intervals
    // and has its extended and auto setup groups turned on.
    BoutAll[I].SetupOutput.GroupReadInterval    = new TimeSpan( 0, 0, 5 );
    BoutAll[I].ExtSetupSupport                  = true;
    BoutAll[I].ExtSetup.GroupReadInterval       = new TimeSpan( 0, 0, 15 );
    BoutAll[I].AutoSetupSupport                 = true;
    BoutAll[I].AutoSetup.GroupReadInterval      = new TimeSpan( 0, 0, 15 );
  }
// Bin channel
  foreach( var B in BinAll ) 
  {
    B.Volume.GroupReadInterval      = new TimeSpan( 0, 0, 4 );
    B.Setup.GroupReadInterval       = new TimeSpan( 0, 10,0 );
  }
// Bell channels
  Int32 BellCount = 4;
  BellSetup                   = new DoorBell_Data_BellSetup();
  BellSetup.GroupReadInterval = new TimeSpan( 0, 0, 4 );
  BellChannels = new DoorBell_Data_BellChannelSetup[BellCount];
  for( Int32 I=0; I < BellCount; I++ ) 
  {
    BellChannels[I] = new DoorBell_Data_BellChannelSetup 
    { 
      Channel           = I, 
      GroupReadInterval = new TimeSpan( 0, 0, 30) 
    };
  }
// Add specific data here
  Master = new DoorBell_Data_Master();
  Master.GroupReadInterval = new TimeSpan( 0, 0, 15 );
}
//
}
#endregion
//
}
