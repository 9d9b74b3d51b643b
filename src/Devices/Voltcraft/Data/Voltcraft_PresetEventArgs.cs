/*
 * Wraps one VoltcraftData_Preset (channel, voltage, current) as EventArgs for event handlers.
 */
using System;


namespace CommunicLib.Devices.Voltcraft.Data
{
  public class Voltcraft_PresetEventArgs : EventArgs
  {
    public VoltcraftData_Preset Preset { get; set; }
  }

}
