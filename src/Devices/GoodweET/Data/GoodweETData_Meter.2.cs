using System.Diagnostics.SymbolStore;

namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS

    public enum GoodweETData_Meter_CommStatus : ushort
    {
        NG = 0,
        OK
    }

    public enum GoodweETData_Meter_ConnectStatus : ushort
    {
        NotChecked = 0,
        Correctly,
        Reverse,
        Incorrectly,
    }
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_Meter(GoodweETData_Meter Meter);
    #endregion DELEGATES
}
