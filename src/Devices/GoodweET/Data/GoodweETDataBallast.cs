/*
 * Callback shape that hands a GoodweETData_Ballast record to listeners.
 */
namespace CommunicLib.Devices.GoodweET.Data
{
    #region DELEGATES
    public delegate void Delegate_GoodweETData_Ballast(GoodweETData_Ballast Ballast);
    #endregion DELEGATES
}
