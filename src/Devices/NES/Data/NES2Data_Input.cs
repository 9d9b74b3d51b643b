/*
 * Scaled measurements. InputRead sets Uout through Eset to the raw register value divided by 100,
 * so a raw 2300 becomes 23.0.
 */
namespace CommunicLib.Devices.NES.Data
{
    #region ============ Delegates  ============

    #endregion  -----------------------------------


    public class NES2Data_Input : BaseData.DeviceDataGroup
    {
        public double Uout { get; set; }
        public double Iout { get; set; }
        public double Ein { get; set; }
        public double Uset { get; set; }
        public double Iset { get; set; }
        public double Eset { get; set; }
        public double Tcpu { get; set; }
        public double Vcc { get; set; }

    }
}
