/*
 * Callback signature that receives one Telridor_Data_HolidayEnd object.
 */
namespace CommunicLib.Devices.Telridor.Master
{
    public delegate void Delegate_Telridor_Data_HolidayEnd(Telridor_Data_HolidayEnd Data);
}
