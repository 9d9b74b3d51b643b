/*
 * Callback shape that hands a DoorLightData_Mode record to listeners.
 */
namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES
    public delegate void Delegate_DLdata_Mode(DoorLightData_Mode Mode);
    #endregion DELEGATES
}
