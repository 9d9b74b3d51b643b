/*
 * Callback shape that hands a FAT5Data_Pwr record to listeners.
 */
namespace CommunicLib.Devices.FAT5.Data
{
    #region DELEGATES
    public delegate void Delegate_FAT5Data_Pwr(FAT5Data_Pwr Data);

    #endregion DELEGATES
}
