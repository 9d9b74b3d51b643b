/*
 * Concrete EVRIVIK2562 device: it overrides nothing, so every operation keeps the log-and-fail
 * defaults of EVRIVIK_Device, and its constructor only logs and installs an EVRIVIK2562Data
 * instance as the device's data.
 */
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;

using CommunicLib;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuVersion;

using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Xmodem;

using System.Diagnostics.CodeAnalysis;

using CommunicLib.Devices.EVRIVIK2562.Data;



namespace CommunicLib.Devices.EVRIVIK2562
{
    public class EVRIVIK2562_Device : CommunicLib.Devices.EVRIVIK.EVRIVIK_Device
    {

        public EVRIVIK2562_Device()
        {
            OnLog(FileLog_Levels.Info, "[EVRIVIK2562] Constructor ...\n");

            Data = new EVRIVIK2562Data();
        }
    }
}
