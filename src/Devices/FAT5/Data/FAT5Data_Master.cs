/*
 * Callback shape that hands a FAT5Data_Master record to listeners.
 */
namespace CommunicLib.Devices.FAT5.Data
{
    #region DELEGATES
    public delegate void Delegate_FAT5Data_Master(FAT5Data_Master Master);
    #endregion DELEGATES
}
