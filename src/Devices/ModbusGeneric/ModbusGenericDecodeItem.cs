using System;

using CommunicLib.Devices.BaseData;
using CommunicLib.Protocols.Modbus;

namespace CommunicLib.Devices.ModbusGeneric
{
  // ***************************************************************************
  // ***************************************************************************
  // ***************************************************************************

  /// <summary>
  /// Modbus generic decode item
  /// </summary>
  [Serializable]
  internal class ModbusGenericDecodeItem
  {
    // Attribut

    /// <summary>
    /// Decode position
    /// </summary>
    public int DecodePos { get; set; }

    /// <summary>
    /// Decode type
    /// </summary>
    public ModbusGenericDecodeTypes DecodeType { get; set; }

    // Konstruktor

    /// <summary>
    /// Constructor
    /// </summary>
    public ModbusGenericDecodeItem() 
    {
    }
  }

  // ***************************************************************************
  // ***************************************************************************
  // ***************************************************************************
}
