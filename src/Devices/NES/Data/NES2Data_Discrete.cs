/*
 * Status and error flags that DiscreteRead unpacks from discrete inputs. Each property is set from
 * one bit of the reply, in the order declared here.
 */
namespace CommunicLib.Devices.NES.Data
{
    #region ============ Delegates  ============

    #endregion  -----------------------------------


    public class NES2Data_Discrete : BaseData.DeviceDataGroup
    {
        /// <summary>
        /// Set from bits 24 to 31 of the reply buffer.
        /// </summary>
        public bool ERR_Device { get; set; }
        public bool ERR_UserData { get; set; }
        public bool ERR_ServData { get; set; }
        public bool ERR_NoPower { get; set; }
        public bool ERR_NoPhase { get; set; }
        public bool ERR_Regulation { get; set; }
        public bool ERR_LowTemp { get; set; }
        public bool ERR_HighTemp { get; set; }

        /// <summary>
        /// Set from bits 32 to 39. ERR_ExtBat sits among the INF flags at bit 38.
        /// </summary>
        public bool INF_HWblok { get; set; }
        public bool INF_Stop { get; set; }
        public bool INF_LowLoad { get; set; }
        public bool INF_PowerLimit { get; set; }
        public bool INF_EmergStop { get; set; }
        public bool INF_Heating { get; set; }
        public bool ERR_ExtBat { get; set; }
        public bool INF_TestBat { get; set; }

        /// <summary>
        /// Set from bits 40 to 49, the last ten bits unpacked out of the 32 requested.
        /// </summary>
        public bool ERR_Ein { get; set; }
        public bool ERR_Uout { get; set; }
        public bool ERR_Iout { get; set; }
        public bool INF_Erange { get; set; }
        public bool INF_Urange { get; set; }
        public bool INF_Irange { get; set; }
        public bool INF_Emode { get; set; }
        public bool INF_Umode { get; set; }
        public bool INF_Imode { get; set; }
        public bool INF_UIerrmode { get; set; }

    }
}
