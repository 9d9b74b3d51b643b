/*
 * Six output IDs, 0 to 5, with None set to 0xFFFF, the ushort maximum.
 */
namespace CommunicLib.Devices.RTU3.Bout
{
    public enum Rtu3Data_BoutID : ushort
    {
        Bout0 = 0
        , Bout1 = 1
        , Bout2 = 2
        , Bout3 = 3
        , Bout4 = 4
        , Bout5 = 5
        , None = 0xFFFF
    }
}
