/*
 * Callback shape that hands an HR20Data_Master record to listeners.
 */
namespace CommunicLib.Devices.HR20.Data
{
    public delegate void Delegate_HR20Data_Master(HR20Data_Master Master);
}
