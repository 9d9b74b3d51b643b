/*
 * Holds one bell channel's settings as raw numbers, with Channel giving its index. TrackID packs
 * an enable flag in bit 15 next to the track number, and TrackEnabled reads that flag.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.RTU1.Data;
using CommunicLib.Devices.RTU1.Bout;
using CommunicLib.Devices.RTU.Bout;


namespace CommunicLib.Devices.DoorBell.Data
{
//
#region class DoorBell_Data_BellChannelSetup
public class DoorBell_Data_BellChannelSetup : DeviceDataGroup 
{
  public Int32  Channel      { get; set; }
  public UInt16 TrackID      { get; set; }
  public UInt16 RepeatCnt    { get; set; }
  public UInt16 BoutID       { get; set; }
  public UInt16 BoutBaseMode { get; set; }
  public UInt16 BoutChangeMode { get; set; }
  public UInt32 BoutTick     { get; set; }

  /// <summary>
  /// Tests bit 15 only, e.g. 0x8005 gives true and 0x0005 gives false.
  /// </summary>
  public Boolean TrackEnabled { get { return ( ( TrackID & 0x8000 ) > 0 ); } }
//
public override string ToString() 
{ 
  // TrackID is printed raw with its flag bit, so 0x8005 prints as 32773.
  return string.Format( "Ch={0} En={1} TrackID={2} Repeats={3} Bout={4} BaseMode={5} ChangeMode={6} Tick={7}", Channel, TrackEnabled, TrackID, RepeatCnt, BoutID, BoutBaseMode, BoutChangeMode, BoutTick );
}
//
}
#endregion
//
}
