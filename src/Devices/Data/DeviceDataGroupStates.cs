/*
 * Read states use 10 to 12, write states use 20 to 22, and Unknown is 0.
 */
namespace CommunicLib.Devices.Data
{
    public enum DeviceDataGroupStates
    {
        Unknown,
        NotReaded = 10,
        Readed = 11,
        NeedRead = 12,
        NotWrited = 20,
        Writed = 21,
        NeedWrite = 22,
    }
}
