/*
 * Holds one data group with a 16-bit bus address; the empty constructor leaves Addr at 0 until a
 * value is stored.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3106.Data
{
  #region Basic Data: EVRIVIK3106Data_SetupComm
    public class EVRIVIK3106Data_SetupComm : BaseData.DeviceDataGroup
    {
     // SetupComm
        public ushort Addr { get; set; }

      // Construction
        public EVRIVIK3106Data_SetupComm()
        {
        }
    } // EVRIVIK3106Data_SetupComm
  #endregion

} // CommunicLib.Devices.EVRIVIK3106.Data
