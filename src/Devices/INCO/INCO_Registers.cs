/*
 * Register numbers of the INCO unit: four consecutive numbers from 5 to 8, and Led at 11.
 */
namespace CommunicLib.Devices.INCO
{
    public enum INCO_Registers : int
    {
        Reg5 = 5,
        Reg6 = 6,
        Reg7 = 7,
        Reg8 = 8,
        Led = 11,
    }
}
