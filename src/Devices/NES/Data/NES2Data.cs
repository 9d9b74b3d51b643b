/*
 * Defines the coil flag group and NES2Data, which bundles the coil, discrete and input groups that
 * NES2_Device fills in place each time it reads.
 */
using MiscLib;

namespace CommunicLib.Devices.NES.Data
{
    #region ============ Groups ============

    /// <summary>
    /// Flags are filled by CoilsRead from reply bits 24 to 32, in the order declared here, with
    /// Reset at bit 32.
    /// </summary>
    public class NES2Data_Coils : BaseData.DeviceDataGroup
    {
        public bool ActRun { get; set; }
        public bool ActE { get; set; }
        public bool ActU { get; set; }
        public bool ActI { get; set; }
        public bool ActUIerr { get; set; }
        public bool ActKB { get; set; }
        public bool ActTKT { get; set; }
        public bool ActTestBat { get; set; }
        public bool Reset { get; set; }
    }

    #endregion  



    #region ============ Device_Data ============
    internal class NES2Data : BaseData.DeviceData_Base
    {
        internal NES2Data_Coils Coils { get; set; }
        internal NES2Data_Discrete Discrete { get; set; }
        internal NES2Data_Input Input { get; set; }

        /// <summary>
        /// All three groups are created here, so none is null after construction, and every later
        /// read updates these same instances.
        /// </summary>
        public NES2Data() : base()
        {
            Coils = new NES2Data_Coils();
            Discrete = new NES2Data_Discrete();
            Input = new NES2Data_Input();
        }
    }
        
    #endregion // Device_Data
}
