namespace CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK3008.Tag2.Data
{
    /// <summary>
    /// Metoda pro vyvolání události při kompletním načtu Master informací
    /// </summary>
    /// <param name="DataMaster">Data Master stavu</param>
    public delegate void Delegate_EVRIVIK3008Data_Master(EVRIVIK3008Data_Master DataMaster);
}
