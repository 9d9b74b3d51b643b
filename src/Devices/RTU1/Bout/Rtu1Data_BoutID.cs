/*
 * Four output IDs, 0 to 3, with None set to 0xFFFF, the ushort maximum.
 */
namespace CommunicLib.Devices.RTU1.Bout
{
    public enum Rtu1Data_BoutID : ushort
    {
        Bout0 = 0
        , Bout1 = 1
        , Bout2 = 2
        , Bout3 = 3
        , None = 0xFFFF
    }
}
