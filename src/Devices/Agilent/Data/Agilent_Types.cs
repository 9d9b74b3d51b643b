/*
 * Measurement kinds for the Agilent device data, numbered from 0 with Unknown first.
 */
namespace CommunicLib.Devices.Agilent.Data
{
    #region ENUMS
    public enum Agilent_MeasureTypes : int
    {
        Unknown,
        DCV,
        DCI
    }

    #endregion ENUMS
}
