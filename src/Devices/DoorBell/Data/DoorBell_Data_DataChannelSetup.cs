/*
 * Callback shape that reports a bell channel's setup together with its channel number.
 */
namespace CommunicLib.Devices.DoorBell.Data
{
    #region DELEGATES
    public delegate void Delegate_DoorBell_Data_BellChannelSetup(int Channel, DoorBell_Data_BellChannelSetup BellChannelSetup);
    #endregion DELEGATES
}
