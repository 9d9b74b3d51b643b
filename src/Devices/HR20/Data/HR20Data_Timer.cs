/*
 * Callback shape that reports a timer record together with its channel number.
 */
namespace CommunicLib.Devices.HR20.Data
{
    #region DELEGATES

    public delegate void Delegate_HR20Data_Timer(int Channel, HR20Data_Timer TimerData);

    #endregion DELEGATES
}
