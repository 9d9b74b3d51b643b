/*
 * Internal contract with a bus power data event and a read method that returns a bool.
 */
namespace CommunicLib.Devices.RTU.BusPower
{
    interface IRtuBusPower
    {
        event Delegate_RtuData_BusPower Event_Data_BusPower;
        bool BusPower_Read();
    }
}
