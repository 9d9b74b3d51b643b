/*
 * Callback shape that hands a computed GoodweETData_InverterComputed record to listeners.
 */
namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS


    #endregion ENUMS
    #region DELEGATES
    public delegate void Delegate_GoodweETData_InverterComputed(GoodweETData_InverterComputed InverterComputed);
    #endregion DELEGATES
}
