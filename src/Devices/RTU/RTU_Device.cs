/*
 * Base RTU device whose MCU work-mode, CSR, version, clock, setup and Modbus register operations
 * are all virtual stubs. Each stub logs a Debug "Not supported" message through OnLog and returns
 * true, so a caller cannot tell an unsupported call from a success by its result. Derived devices
 * override the operations they support and report data through the protected On... raisers. Each
 * raiser invokes its event only when a handler is attached. McuRtt_Sync goes through McuRtt_Write,
 * so overriding the write alone also changes sync.
 */
using CommunicLib.Devices;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using MiscLib.FileLogs;
using System;
using System.Windows.Forms;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.RTU
{
    public class RTU_Device : Base_Device, IMcuRtt, IRtu
    {
        #region IxMcu
        public virtual bool WorkMode_Read()
        {
            // The true result reports no failure even though nothing was read, so callers carry on
            // as if the read succeeded.
            OnLog(FileLog_Levels.Debug, "[RTU.Device] WorkMode(R) Not supported ...\n");
            return true;
        }
        public virtual bool McuWorkMode_Write(DeviceData_McuWorkModes NewWorkMode)
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] WorkMode(W) Not supported ...\n");
            return true;
        }
        public event Delegate_DeviceData_McuCsr Event_McuCsr;
        /// <summary>
        /// Overrides or subclasses call this after getting CSR data; with no subscribers it does
        /// nothing and does not throw.
        /// </summary>
        protected virtual void OnMcuCsr(DeviceData_McuCsr McuCsr)
        {
            if (Event_McuCsr != null)
                Event_McuCsr.Invoke(McuCsr);
        }

        public virtual bool McuCsr_Read()
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] McuCsr(R) Not supported ...\n");
            return true;
        }

        public virtual bool McuCsr_Write(int NewCsr)
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] McuCsr(W) Not supported ...\n");
            return true;
        }

        public event Delegate_DeviceData_McuVersion Event_McuVersion;
        protected virtual void OnMcuVersion(DeviceData_McuVersion McuVersion)
        {
            if (Event_McuVersion != null)
                Event_McuVersion.Invoke(McuVersion);
        }
        public virtual bool Version_Read()
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] Version(R) Not supported ...\n");
            return true;
        }

        #endregion

        #region IMcuRtt
        public event Delegate_DeviceData_McuRtt Event_Data_McuRtt;
        /// <summary>
        /// Being protected internal lets code elsewhere in this assembly raise the clock event, not
        /// only subclasses.
        /// </summary>
        protected internal virtual void OnData_McuRtt(DeviceData_McuRtt McuRtt)
        {
            if (Event_Data_McuRtt != null)
                Event_Data_McuRtt(McuRtt);
        }
        public virtual bool McuRtt_Read()
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] McuRtt(R) Not supported ...\n");
            return true;
        }
        /// <summary>
        /// The DTS value is ignored here, so the device clock is left unchanged.
        /// </summary>
        public virtual bool McuRtt_Write(DateTime DTS)
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] McuRtt(W) Not supported ...\n");
            return true;
        }
        public virtual bool McuRtt_Sync()
        {
            // Passes the PC's local time (DateTime.Now, not UTC), and virtual dispatch sends it to
            // any overriding McuRtt_Write.
            return McuRtt_Write(DateTime.Now);
        }
        #endregion

        #region IMcuSetup
        public event Delegate_DeviceData_Setup Event_Data_Setup;
        /// <summary>
        /// Being protected internal lets code elsewhere in this assembly raise the setup event, not
        /// only subclasses.
        /// </summary>
        protected internal virtual void OnSetup(DeviceData_Setup Setup)
        {
            if (Event_Data_Setup != null)
                Event_Data_Setup(Setup);
        }

        public virtual bool SetupAll_Read()
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] SetupAll(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// The Setup argument chooses which setup to read; this stub ignores it and raises no
        /// event.
        /// </summary>
        public virtual bool Setup_Read(DeviceData_Setup Setup)
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] Setup(R) Not supported ...\n");
            return true;
        }

        public virtual bool Setup_Write(DeviceData_Setup Setup)
        {
            OnLog(FileLog_Levels.Debug, "[RTU.Device] Setup(W) Not supported ...\n");
            return true;
        }
        #endregion

        #region Modbus/IRS485
        /// <summary>
        /// SlaveAddr, RegStart and RegCount are ignored, and no register data is reported.
        /// </summary>
        public virtual bool Register_Read(byte SlaveAddr, ushort RegStart, ushort RegCount)
        {
            OnLog(FileLog_Levels.Debug, "[RtuDevice] Register(R) Not supported ...\n");
            return true;
        }
        #endregion

        #region XmodemMaster
        /// <summary>
        /// Holds the Xmodem master used for transfers with this device; this class never creates
        /// one, so it is null until assigned.
        /// </summary>
        public XmodemMaster XMmaster { get; set; }
        #endregion
    }
}
