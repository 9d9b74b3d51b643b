/*
 * Callback shape that reports a status message together with a name.
 */
namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES



    public delegate void Delegate_DLdata_StatusMessage(string Name, string Message);
    #endregion DELEGATES
}
