/*
 * Callback shape that hands a HartData_Identification record to listeners.
 */
namespace CommunicLib.Devices.Hart.Data
{
    #region DELEGATES
    public delegate void Delegate_HartData_Identification(HartData_Identification Ident);


    #endregion DELEGATES
}
