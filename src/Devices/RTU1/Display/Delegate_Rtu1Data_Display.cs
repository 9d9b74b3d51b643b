namespace CommunicLib.Devices.RTU1.Display
{
    /// <summary>
    /// Handler signature that receives one Rtu1Data_Display instance per call.
    /// </summary>
    public delegate void Delegate_Rtu1Data_Display(Rtu1Data_Display Display);
}
