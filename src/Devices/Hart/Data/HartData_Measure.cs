/*
 * Callback shape that hands a HartData_Measure record to listeners.
 */
namespace CommunicLib.Devices.Hart.Data
{
    #region DELEGATES
    public delegate void Delegate_HartData_Measure(HartData_Measure Measure);


    #endregion DELEGATES
}
