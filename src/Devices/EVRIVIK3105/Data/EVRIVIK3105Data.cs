/*
 * Holds the values exchanged with the device: a communication address, a serial speed and an MCU
 * version, each in its own group object.
 */
using System;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.EVRIVIK3105.Data
{
    public class EVRIVIK3105Data_CommAddr : DeviceDataGroup
    {
        public UInt16 Addr { get; set; }
    }

    public class EVRIVIK3105Data_PortCommSpeed : DeviceDataGroup
    {
        public SerialPortConn_Speeds SpeedID { get; set; }
    }

    public class EVRIVIK3105Data : DeviceData_Base
    {
        public EVRIVIK3105Data_CommAddr PortCommAddr { get; set; }
        public EVRIVIK3105Data_PortCommSpeed PortCommSpeed { get; set; }
        public DeviceData_McuVersion3 McuVersion { get; set; }

        public EVRIVIK3105Data() : base()
        {
            // All groups are created here, so callers such as the config control can read
            // PortCommAddr.Addr and PortCommSpeed.SpeedID without null checks.
            this.PortCommAddr = new EVRIVIK3105Data_CommAddr();
            this.PortCommSpeed = new EVRIVIK3105Data_PortCommSpeed();
            this.McuVersion = new DeviceData_McuVersion3() { MinRAW = DeviceData_McuVersion.McuVersionBuild(3, 0, 0), };
        }
    }
}
