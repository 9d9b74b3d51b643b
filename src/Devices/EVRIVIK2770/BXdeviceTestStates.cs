/*
 * Lists the EVRIVIK2770 tester steps with contiguous values from 0 to 21; each step report carries
 * one of them as its ID.
 */
namespace CommunicLib.Devices.EVRIVIK2770
{
    public enum BXdeviceTestStates
    {
        Start = 0,
        AgilentSetup = 1,
        AgilentRead = 2,

        VoltcraftSetup = 3,
        VoltcraftVoltageRead = 4,
        VoltcraftCurrentRead = 5,

        FwRead = 6,

        AddressWrite = 7,

        SnWrite = 8,
        SnRead = 9,

        ModeEPS = 10,

        Bout000 = 11,
        Bin00000000 = 12,

        Bout001 = 13,
        Bin01010101 = 14,

        Bout010 = 15,
        Bin10101010 = 16,

        Bout011 = 17,
        Bin11111111 = 18,


        Bout100 = 19,
        ModeTST = 20,
        LedAllOn = 21,

        /// <summary>
        /// Sits one past the last step, so it equals the step count; keep it last and renumber it
        /// when adding a step.
        /// </summary>
        Count = 22
    }
}
