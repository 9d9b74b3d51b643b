/*
 * Holds one data group with the serial line speed. The empty constructor sets nothing, so Speed
 * starts as the enum's zero value until it is assigned.
 */
using System.Windows.Forms;
using CommunicLib.Connections.SerialPortConnection;

namespace CommunicLib.Devices.EVRIVIK3106.Data
{
  #region Basic Data: EVRIVIK3106Data_SetupCommParam
    public class EVRIVIK3106Data_SetupCommParam : BaseData.DeviceDataGroup
    {
     // SetupCommParam
        public SerialPortConn_Speeds Speed { get; set; }

      // Construction
        public EVRIVIK3106Data_SetupCommParam()
        {
        }
    } // EVRIVIK3106Data_SetupCommParam
  #endregion

} // CommunicLib.Devices.EVRIVIK3106.Data
