/*
 * Callback shape that hands a HartData_Information record to listeners.
 */
namespace CommunicLib.Devices.Hart.Data
{
    #region DELEGATES
    public delegate void Delegate_HartData_Information(HartData_Information Info);


    #endregion DELEGATES
}
