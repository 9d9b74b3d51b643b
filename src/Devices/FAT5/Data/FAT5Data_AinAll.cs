/*
 * Callback shape that hands a FAT5Data_AinAll record to listeners.
 */
namespace CommunicLib.Devices.FAT5.Data
{
    #region DELEGATES
    public delegate void Delegate_FAT5Data_AinAll(FAT5Data_AinAll Data);



    #endregion DELEGATES
}
