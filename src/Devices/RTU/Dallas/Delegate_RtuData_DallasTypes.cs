/*
 * Three callback signatures: one for a sensor value on a channel, one for sensor setup, and one
 * for serial-number data.
 */
namespace CommunicLib.Devices.RTU.Dallas
{
    public delegate void Delegate_RtuData_DallasOneValue(int Channel, RtuData_DallasOneValue DallasValue);

    public delegate void Delegate_RtuData_DallasSetup(RtuData_DallasSetup SensorSetup);

    public delegate void Delegate_RtuData_DallasSN(RtuData_DallasSN Data);
}
