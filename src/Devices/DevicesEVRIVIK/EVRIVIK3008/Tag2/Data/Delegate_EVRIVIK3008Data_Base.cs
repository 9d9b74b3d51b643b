namespace CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK3008.Tag2.Data
{
    /// <summary>
    /// Metoda pro vyvolání události při kompletním načtu obecných informací
    /// </summary>
    public delegate void Delegate_EVRIVIK3008Data_Base(EVRIVIK3008Data_Base Data);
}
