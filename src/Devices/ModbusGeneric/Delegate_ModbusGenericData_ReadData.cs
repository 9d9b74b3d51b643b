/*
 * Callback signature that receives one ModbusGenericData_ReadData object.
 */
namespace CommunicLib.Devices.ModbusGeneric
{
    public delegate void Delegate_ModbusGenericData_ReadData(ModbusGenericData_ReadData RD);
}
