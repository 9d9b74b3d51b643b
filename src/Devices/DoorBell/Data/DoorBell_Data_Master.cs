/*
 * Holds the master state as a single integer in a data group whose ToString prints just that
 * number.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.RTU1.Data;

namespace CommunicLib.Devices.DoorBell.Data 
{
//
#region class DoorBell_Data_Master
public class DoorBell_Data_Master : DeviceDataGroup 
{
  public Int32    MasterState   { get; set; }
  public DoorBell_Data_Master()
  { }
//
public override string ToString() 
{
  return string.Format( "{0}", MasterState );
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
    /// Callback type that takes a master data group.
    /// </summary>
    public delegate void Delegate_DoorBell_Data_Master(DoorBell_Data_Master Master);

    #endregion DELEGATES
}
