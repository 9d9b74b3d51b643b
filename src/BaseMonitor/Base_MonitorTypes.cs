/*
 * Defines the request codes a monitor client sends to its server, and the callback shapes that
 * hand received client or server records to listeners, either alone, with a count or with raw
 * bytes.
 */
namespace CommunicLib.BaseMonitor
{
    #region ENUMS

    public enum BaseMonitor_RequestTypes : int
    {
        None = 0,
        Server_Refresh = 1,
        Clients_Clear = 2,
        Clients_Refresh = 3,
    }

    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_BaseMonitor_ClientInfo(BaseMonitorClientInfo BMCI);
    public delegate void Delegate_BaseMonitor_ClientInfo_Count(BaseMonitorClientInfo BMCI, int Count);
    public delegate void Delegate_BaseMonitor_ClientInfo_Data(BaseMonitorClientInfo BMCI, byte[] Data);

    public delegate void Delegate_BaseMonitor_ServerInfo(BaseMonitorServerInfo BMSI);
    #endregion DELEGATES
}
