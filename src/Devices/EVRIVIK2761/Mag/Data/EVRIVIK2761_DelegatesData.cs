#region Using


#endregion

namespace CommunicLib.Devices.EVRIVIK2761.Mag.Data
{
    /// <summary>
    /// Callbacks that pass EVRIVIK2761 data read from the bus to the panels.
    /// </summary>
    public delegate void Delegate_EVRIVIK2761_Data_Master(EVRIVIK2761Data_Master Master);
    public delegate void Delegate_EVRIVIK2761_Data_ConfigAddr(EVRIVIK2761Data_ConfigAddr ConfigAddr);
}
