/*
 * Groups the bell command pack with a volume value as one data group that prints both.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.RTU1.Data;

namespace CommunicLib.Devices.DoorBell.Data
{
//
#region class DoorBell_Data_BellSetup
public class DoorBell_Data_BellSetup : DeviceDataGroup 
{
  public DoorBell_Data_CommandPack  CommandPack  { get; set; }
  public UInt16                     Volume       { get; set; }
//
public DoorBell_Data_BellSetup() 
{
  // Created here so that a new instance always has a CommandPack for ToString to print.
  CommandPack = new DoorBell_Data_CommandPack();
}
//
public override string ToString() 
{
  return string.Format( "{0} Vol={1}", CommandPack, Volume );
}
//
}
#endregion
//
}
namespace CommunicLib.Devices.DoorBell.Data
{
    #region DELEGATES
    /// <summary>
    /// Callback type that takes a bell setup group.
    /// </summary>
    public delegate void Delegate_DoorBell_Data_BellSetup(DoorBell_Data_BellSetup BellSetup);
    #endregion DELEGATES
}
