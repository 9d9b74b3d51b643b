/*
 * Defines device data group states, device run states and the state-change callback. Group states
 * come in bands: read states are 10, 11 and 12, write states are 20, 21 and 22, and Unknown is 0.
 */
namespace CommunicLib.Devices.BaseData
{
    #region ENUMS

    public enum DeviceDataGroupStates : int
    {
        Unknown,

        NotReaded = 10,
        Readed,
        NeedRead,

        NotWrited = 20,
        Writed,
        NeedWrite
    }

    public enum Device_States : int
    {
        Pause = 0,
        Stop,
        Play,
        OK,
        Error,
        Timeout,

    }


    #endregion ENUMS

    #region DELEGATES

    public delegate void Delegate_Device_State(Device_States State);
    #endregion DELEGATES
}
