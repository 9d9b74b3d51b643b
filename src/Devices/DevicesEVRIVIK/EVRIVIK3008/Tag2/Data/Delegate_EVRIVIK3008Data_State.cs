namespace CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK3008.Tag2.Data
{
    /// <summary>
    /// Metoda pro vyvolání události při kompletním načtu Stavů
    /// </summary>
    /// <param name="DataMaster">Data stavu</param>
    public delegate void Delegate_EVRIVIK3008Data_State(EVRIVIK3008Data_State DataMaster);
}
