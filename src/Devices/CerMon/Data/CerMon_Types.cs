/*
 * Callback shapes for CerMon measurement data and for progress, given as a count against a maximum
 * and a measuring time against a maximum.
 */
using System;

namespace CommunicLib.Devices.CerMon.Data
{
    #region ENUMS


    #endregion ENUMS

    #region DELEGATES

    public delegate void Delegate_CerMon_MeasureData(CerMon_MeasureData MeasureData);
    public delegate void Delegate_CerMon_DeviceData_Info(int Count, uint MaxCount, TimeSpan MeasTime, uint MaxTime);
    #endregion DELEGATES
}
