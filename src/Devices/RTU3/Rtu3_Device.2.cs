/*
 * Minimal RTU3 device with just the McuStmApp group: an event, a null-checked method that raises
 * it, and a virtual read that only logs a not-supported message and returns true. The class has no
 * access modifier, so only its own assembly can use it.
 */
using CommunicLib.Devices.Data; 
using MiscLib.FileLogs;
using CommunicLib.Comm.Master;
using CommunicLib.Comm.Modbus.Master;
using CommunicLib.Comm.Modbus.Slave;
using CommunicLib.Devices.Mcu.General;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRtt;

namespace CommunicLib.Devices.RTU3
{
    class Rtu3_Device : Base_Device, IRtu3DeviceData, IMcuRtt
    {
        #region McuRtt_McuStmApp(R)
        public event Delegate_DeviceData_McuStmAppInfo Event_Data_McuStmApp;

        protected internal virtual void OnMcuStmApp(DeviceData_McuStmAppInfo McuStmApp)
        {
            if (Event_Data_McuStmApp != null)
                Event_Data_McuStmApp(McuStmApp);
        }

        public virtual bool McuStmApp_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu3Device] McuStmApp(R) Not supported ...\n");
            return true;
        }
        #endregion

    }
}
