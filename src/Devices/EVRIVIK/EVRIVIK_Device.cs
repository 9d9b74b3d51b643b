/*
 * Base device for the EVRIVIK family, built on Base_Device, which declares the microcontroller
 * operations (work mode, status register, version) as virtual methods for derived devices to
 * override with real bus traffic. Each default only logs an error and returns true. In the derived
 * StairLight device, true is the failure value, so a caller of an unsupported operation sees it as
 * failed. Read results reach subscribers through events raised by the protected On methods, and an
 * Xmodem master can be attached for transfers.
 */
using System;

using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;

using CommunicLib;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.McuVersion;


using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Xmodem;



namespace CommunicLib.Devices.EVRIVIK
{
    /****************************************************************************
    * SVN Базовое устройство - Модуль EVRIVIK                                       *
    ****************************************************************************/
    public class EVRIVIK_Device : Base_Device
    {

        #region McuWorkMode

        public virtual bool WorkMode_Read()
        {
            OnLog(FileLog_Levels.Error, $"[RTU.Device] WorkMode(R) Not supported ...\n");
            // Returning true matches the failure value used by the overriding methods, so a caller
            // cannot mistake this stub for a successful read.
            return true;
        }

        public virtual bool McuWorkMode_Write(CommunicLib.Devices.Mcu.McuWorkMode.DeviceData_McuWorkModes NewWorkMode)
        {
            OnLog(FileLog_Levels.Error, $"[RTU.Device] WorkMode(W) Not supported ...\n");
            return true;
        }

        #endregion McuWorkMode


        #region McuCSR

        public event Mcu.McuCsr.Delegate_DeviceData_McuCsr Event_McuCsr;
        /// <summary>
        /// Overrides can change how the notification is raised; with no subscribers the
        /// null-conditional call does nothing.
        /// </summary>
        protected virtual void OnMcuCsr(Mcu.McuCsr.DeviceData_McuCsr McuCsr)
        {
            Event_McuCsr?.Invoke(McuCsr);
        }
        public virtual bool McuCsr_Read()
        {
            OnLog(FileLog_Levels.Error, $"[RTU.Device] McuCsr(R) Not supported ...\n");
            return true;
        }

        public virtual bool McuCsr_Write(int NewCsr)
        {
            OnLog(FileLog_Levels.Error, $"[RTU.Device] McuCsr(W) Not supported ...\n");
            return true;
        }

        #endregion McuCsr


        #region McuVersion

        public event Mcu.McuVersion.Delegate_DeviceData_McuVersion Event_McuVersion;
        protected virtual void OnMcuVersion(Mcu.McuVersion.DeviceData_McuVersion McuVersion)
        {
            Event_McuVersion?.Invoke(McuVersion);
        }

        public virtual bool Version_Read()
        {
            OnLog(FileLog_Levels.Error, $"[EVRIVIK.Device] Version(R) Not supported ...\n");
            return true;
        }

        #endregion McuVersion
        
        #region Xmodem

        /// <summary>
        /// Left null here; derived devices that support Xmodem create it and give it the same line
        /// connection as their protocol master.
        /// </summary>
        public Protocols.Xmodem.XmodemMaster.XmodemMaster XMmaster { get; set; }

        #endregion Xmodem
    }

    internal class EvrivikData
    {
    }
}
