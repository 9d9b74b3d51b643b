namespace CommunicLib.ModbusTcpMaster {
    //delegate command for the status of packets an bytes in communication
    public delegate void Delegate_CommStat(int TxPackets, int RxPackets, int TxBytes, int RxBytes);
    /// <summary>
    /// The order here differs from MBM_MessageLevel, so the two enums must not be cast into each
    /// other by number.
    /// </summary>
    internal enum ModbusTcpMaster_MessageLevel { Progress, Info, Error, None }
}
