/*
 * Packs a bell command, a feedback byte and a 16-bit parameter into one 32-bit word, and splits
 * such a word back into the three fields.
 */
using System;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.RTU1.Data;

namespace CommunicLib.Devices.DoorBell.Data
{
//
#region class DoorBell_Data_CommandPack
public class DoorBell_Data_CommandPack 
{
// Command
  public DoorBell_Data_BellCommands Command { get; set; }
// Feedback
  public byte Feedback { get; set; }
// Parameter
  public UInt16 Parameter { get; set; }
// 32bit value
  public UInt32 Pack 
  {
    // Command fills bits 31 to 24, Feedback bits 23 to 16 and Parameter bits 15 to 0. For example,
    // command 2, feedback 1 and parameter 0x0010 give 0x02010010.
    get { return ( (UInt32)Command << 24 ) | ( (UInt32)Feedback << 16 ) | (UInt32)Parameter; }
    set { 
          Command   = (DoorBell_Data_BellCommands)(value >> 24);
          // The byte cast drops the command bits above, keeping only bits 23 to 16.
          Feedback  = (Byte)( value >> 16 );
          Parameter = (UInt16)( value & 0x0000FFFF);
        }
  }
//
public DoorBell_Data_CommandPack( DoorBell_Data_BellCommands Cmd, Byte FB, UInt16 Param )
{
  Command   = Cmd;
  Feedback  = FB;
  Parameter = Param;
}
/// <summary>
/// Leaves all three fields at their defaults, so Pack reads 0 until something is set.
/// </summary>
public DoorBell_Data_CommandPack()
{ }
//
public override string ToString() 
{
  return string.Format( "Cmd={0} FB={1} Param={2}", Command, Feedback, Parameter );
}
//
}
#endregion
//
}
