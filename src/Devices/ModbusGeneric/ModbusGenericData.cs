/*
 * Data model for a generic Modbus device. ModbusGenericData derives from DeviceData_Base and holds
 * one ModbusGenericData_ReadData group. That group adds nothing to DeviceDataGroup, so its
 * contents and statistics come from the base class. The device reads the group back by casting its
 * Data property.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Protocols.Modbus;

namespace CommunicLib.Devices.ModbusGeneric
{
  // ***************************************************************************
  // ***************************************************************************
  // ***************************************************************************

  /// <summary>
  /// Modbus generic device data
  /// </summary>
  public class ModbusGenericData : DeviceData_Base 
  {
    // Attribut

    /// <summary>
    /// Read data
    /// </summary>
    public ModbusGenericData_ReadData ReadData { get; set; }

    // Konstruktor

    /// <summary>
    /// Konstruktor
    /// </summary>
    public ModbusGenericData()
    {
      // The group is created here so that Data_Comm can use ReadData.Stat without a null check;
      // the public setter can still replace it.
      ReadData = new ModbusGenericData_ReadData();
    }
  }

  // ***************************************************************************
  // ***************************************************************************
  // ***************************************************************************

  /// <summary>
  /// Modbus generic device data
  /// </summary>
  public class ModbusGenericData_ReadData : DeviceDataGroup 
  {
    // Attribut

    // Konstruktor

    /// <summary>
    /// Konstruktor
    /// </summary>
    public ModbusGenericData_ReadData() : base()
    {
    }
  }

  // ***************************************************************************
  // ***************************************************************************
  // ***************************************************************************
}
