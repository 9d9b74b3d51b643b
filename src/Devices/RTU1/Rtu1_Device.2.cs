/*
 * Base RTU1 device that declares events for each data group. For each event it offers a raise
 * method and public virtual read and write operations. Every read and write here only logs a
 * not-supported message through OnLog at BD_LOG_LEVEL_NO_SUPPORT and returns true, so the return
 * value looks the same whether or not anything reached the device. A subclass overrides the
 * operations it supports. It reports received data by calling the matching On method, which
 * forwards the data to the event's subscribers. The class keeps no state of its own beyond these
 * event subscriptions.
 */
using System;
using CommunicLib.Devices.Data;
using CommunicLib.Devices.RTU1.BusPower;
using CommunicLib.Devices.RTU1.Bin;
using CommunicLib.Devices.RTU1.Bout;
using CommunicLib.Devices.RTU1.Dallas;
using CommunicLib.Devices.RTU1.Display;
using CommunicLib.Devices.RTU1.Hart;
using CommunicLib.Devices.RTU1.Modem; 
using MiscLib.FileLogs;
using CommunicLib.Comm.Master;
using CommunicLib.Comm.Modbus.Master;
using CommunicLib.Comm.Modbus.Slave;
using CommunicLib.Devices.Mcu.General;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuRtt;

namespace CommunicLib.Devices.RTU1
{
    /// <summary>
    /// Public and non-sealed, so device classes can derive from it and override the virtual
    /// operations they support.
    /// </summary>
    public class Rtu1_Device : Base_Device, IRtu1DeviceData, IMcuRtt
    {
        #region McuRtt_McuStmApp(R)
        /// <summary>
        /// Fires only when OnMcuStmApp is called. No operation in this class calls it.
        /// </summary>
        public event Delegate_DeviceData_McuStmAppInfo Event_Data_McuStmApp;

        /// <summary>
        /// The null check stops a raise with no handlers from throwing NullReferenceException.
        /// Handlers run synchronously on the calling thread.
        /// </summary>
        protected internal virtual void OnMcuStmApp(DeviceData_McuStmAppInfo McuStmApp)
        {
            if (Event_Data_McuStmApp != null)
                Event_Data_McuStmApp(McuStmApp);
        }

        /// <summary>
        /// Returning true here does not mean data was read, and it does not mean
        /// Event_Data_McuStmApp will fire.
        /// </summary>
        public virtual bool McuStmApp_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] McuStmApp(R) Not supported ...\n");
            return true;
        }
        #endregion

        #region McuRtcCalib(W/R)
        public event Delegate_DeviceData_McuRtcCalib Event_Data_McuRtcCalib;

        /// <summary>
        /// Same pattern as OnMcuStmApp: it forwards the calibration record to subscribers and does
        /// nothing when there are none.
        /// </summary>
        protected internal virtual void OnMcuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
        {
            if (Event_Data_McuRtcCalib != null)
                Event_Data_McuRtcCalib(McuRtcCalib);
        }

        /// <summary>
        /// Stub read: it raises no event, so Event_Data_McuRtcCalib stays silent.
        /// </summary>
        public virtual bool McuRtcCalib_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] McuRtcCalib(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewCal is ignored here. An override decides which values are valid and how they are
        /// sent.
        /// </summary>
        public virtual bool McuRtcCalib_Write(Int16 NewCal)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] McuRtcCalib(W) Not supported ...\n");
            return true;
        }
        #endregion

        #region BusPower(R)
        public event Delegate_Rtu1Data_BusPower Event_Data_BusPower;

        /// <summary>
        /// Subscribers receive bus power data only when an override calls this method.
        /// </summary>
        protected internal virtual void OnBusPower(Rtu1Data_BusPower BusPower)
        {
            if (Event_Data_BusPower != null)
                Event_Data_BusPower(BusPower);
        }

        /// <summary>
        /// Logs and returns true without reading anything.
        /// </summary>
        public virtual bool BusPower_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BusPower(R) Not supported ...\n");
            return true;
        }
        #endregion

        #region Bout_Setup/PwmTimers(R) 
        /// <summary>
        /// Each record comes with a channel number, so one handler can tell the channels apart.
        /// </summary>
        public event Delegate_Rtu1Data_BoutSetupOutput Event_Data_BoutSetupOutput;

        /// <summary>
        /// Passes Channel through unchanged. Its numbering is set by whoever calls this method.
        /// </summary>
        protected internal virtual void OnBoutOne_SetupOutput(int Channel , Rtu1Data_BoutSetupOutput SetupOutput)
        {
            if (Event_Data_BoutSetupOutput != null)
                Event_Data_BoutSetupOutput(Channel, SetupOutput);
        }

        /// <summary>
        /// Stub for reading every channel's output data at once. It logs and returns true.
        /// </summary>
        public virtual bool BoutAll_Data_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutAll_Data(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Channel and NewSetup are unused at this level, so no range checking happens here. An
        /// override must supply any checks.
        /// </summary>
        public virtual bool BoutOne_Setup_Write(int Channel, uint NewSetup)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_Setup(W) Not supported ...\n");
            return true;
        }


        /// <summary>
        /// Value is a ushort, while the setup and time writes take uint. The stub ignores all of
        /// them.
        /// </summary>
        public virtual bool BoutOne_Output_Write(int Channel, ushort Value)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_Output(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Reports true even though nothing was written. A caller cannot detect "not supported"
        /// from the result.
        /// </summary>
        public virtual bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_TotalTime(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Same stub behaviour as the other time write: both arguments are ignored.
        /// </summary>
        public virtual bool BoutOne_Times_Write(int Channel, uint NewValue)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_Times(W) Not supported ...\n");
            return true;
        }
        #endregion

        #region Bout_ExtSetup(R)
        public event Delegate_Rtu1Data_BoutExtSetup Event_Data_BoutExtSetup;

        /// <summary>
        /// Channel is passed through with the extended setup record, so handlers can sort results
        /// by channel.
        /// </summary>
        protected internal virtual void OnBoutOne_ExtSetup(int Channel , Rtu1Data_BoutExtSetup ExtSetup)
        {
            if (Event_Data_BoutExtSetup != null)
                Event_Data_BoutExtSetup(Channel, ExtSetup);
        }

        /// <summary>
        /// Stub read: it logs and returns true, and Event_Data_BoutExtSetup is not raised.
        /// </summary>
        public virtual bool BoutAll_ExtSetup_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutAll_ExtSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// The PwmMin, PwmMax and PwmSpeed writes take ushort values. Here all three only log.
        /// </summary>
        public virtual bool BoutOne_PwmMin_Write(int Channel ,  ushort NewValue )
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_PwmMin(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Stub write: Channel and NewValue are ignored.
        /// </summary>
        public virtual bool BoutOne_PwmMax_Write(int Channel ,  ushort NewValue)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_PwmMax(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Stub write: Channel and NewValue are ignored.
        /// </summary>
        public virtual bool BoutOne_PwmSpeed_Write(int Channel,   ushort NewValue)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_PwmSpeed(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Takes a signed 64-bit value, unlike the ushort PWM writes. The stub ignores it.
        /// </summary>
        public virtual bool BoutOne_PwmTime_Write(int Channel ,  Int64 NewValue )
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_PwmTime(W) Not supported ...\n");
            return true;
        }
        #endregion

        #region Bout_AutoSetup(R)
        /// <summary>
        /// Its raise method below is internal rather than protected internal, unlike most groups in
        /// this class.
        /// </summary>
        public event Delegate_Rtu1Data_BoutAutoSetup Event_Data_BoutAutoSetup;

        /// <summary>
        /// Being internal, this method can only be called or overridden by code in the same
        /// assembly. A subclass in another assembly cannot raise Event_Data_BoutAutoSetup.
        /// </summary>
        internal virtual void OnBoutOne_AutoSetup(int Channel , Rtu1Data_BoutAutoSetup AutoSetup)
        {
            if (Event_Data_BoutAutoSetup != null)
                Event_Data_BoutAutoSetup(Channel ,   AutoSetup);
        }

        /// <summary>
        /// Stub read: it logs and returns true.
        /// </summary>
        public virtual bool BoutAll_AutoSetup_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutAll_AutoSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewMode is ignored here.
        /// </summary>
        public virtual bool BoutOne_AutoMode_Write(int Channel , ushort NewMode)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutOne_AutoMode(W) Not supported ...\n");
            return true;
        }
        #endregion 

        #region Bout_PwmOut
        /// <summary>
        /// The delegate takes no channel number, so handlers get a single PWM setup record.
        /// </summary>
        public event Delegate_Rtu1Data_BoutPwmSetup Event_Data_BoutPwmSetup;

        /// <summary>
        /// Also internal, so only code in this assembly can raise the PWM setup event.
        /// </summary>
        internal virtual void OnBout_PwmSetup(Rtu1Data_BoutPwmSetup BoutPwmSetup)
        {
            if (Event_Data_BoutPwmSetup != null)
                Event_Data_BoutPwmSetup(BoutPwmSetup);
        }

        /// <summary>
        /// Stub read: it raises nothing.
        /// </summary>
        public virtual bool Bout_PwmSetup_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutPwmSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewFreq is ignored. The stub only logs.
        /// </summary>
        public virtual bool Bout_PwmSetup_Freq_Write(ushort NewFreq)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BoutPwmFreq(W) Not supported ...\n");
            return true;
        }

         #endregion 

        #region BinInputVolume
        /// <summary>
        /// Subscribers receive the channel number together with that channel's input/volume record.
        /// </summary>
        public event Delegate_Rtu1_Data_BinInputVolume Event_Data_BinInputVolume;

        /// <summary>
        /// Passes the record through as given. Derived values such as InValue and Volume are
        /// computed by the record itself.
        /// </summary>
        protected internal virtual void OnBinInputVolume(int Channel, Rtu1Data_BinInputVolume BinInputVolume)
        {
            if (Event_Data_BinInputVolume != null)
                Event_Data_BinInputVolume(Channel, BinInputVolume);
        }

        /// <summary>
        /// Stub read covering all channels: no event is raised.
        /// </summary>
        public virtual bool BinAll_InputVolume_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BinAll_InputVolume(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewCnt is a ulong, matching the UInt64 Cnt of the input/volume record. The stub ignores
        /// it.
        /// </summary>
        public virtual bool BinOne_Cnt_Write(int Channel, ulong NewCnt)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BinOne_Cnt(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewFilter is a ushort, matching the UInt16 Filter in the setup record.
        /// </summary>
        public virtual bool BinOne_Filter_Write(int Channel, ushort NewFilter)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BinOne_Filter(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewInc is a ulong, matching the UInt64 Inc in the setup record. The stub ignores it.
        /// </summary>
        public virtual bool BinOne_Inc_Write(int Channel, ulong NewInc)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BinOne_Inc(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewTop is a ulong, matching the UInt64 Top in the setup record. The stub ignores it.
        /// </summary>
        public virtual bool BinOne_Top_Write(int Channel, ulong NewTop)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BinOne_Top(W) Not supported ...\n");
            return true;
        }

        #endregion

        #region BinSetup(R)
        public event Delegate_Rtu1Data_BinSetup Event_Data_BinSetup;

        /// <summary>
        /// Passes ID through unchanged together with the setup record.
        /// </summary>
        protected internal virtual void OnBinSetup(int ID, Rtu1Data_BinSetup Data)
        {
            if (Event_Data_BinSetup != null)
                Event_Data_BinSetup(ID , Data);
        }

        /// <summary>
        /// Stub read: it logs and returns true.
        /// </summary>
        public virtual bool BinAll_Setup_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] BinAll_Setup(R) Not supported ...\n");
            return true;
        }
        #endregion 

        #region Dallas
        public event Delegate_Rtu1Data_DallasSetup Event_Data_DallasSetup;

        /// <summary>
        /// Forwards the sensor setup record, with no channel number, to subscribers.
        /// </summary>
        protected internal virtual void OnDallasSetup(Rtu1Data_DallasSetup DallasSetup)
        {
            if (Event_Data_DallasSetup != null)
                Event_Data_DallasSetup(DallasSetup);
        }

        /// <summary>
        /// Stub read: Event_Data_DallasSetup is not raised.
        /// </summary>
        public virtual bool DallasSetup_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] DallasSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewSensorMode is ignored here.
        /// </summary>
        public virtual bool DallasMode_Write(ushort NewSensorMode)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] DallasMode(W) Not supported ...\n");
            return true;
        }


        /// <summary>
        /// NewInterval is ignored here.
        /// </summary>
        public virtual bool DallasInterval_Write(ushort NewInterval)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] DallasInterval(W) Not supported ...\n");
            return true;
        }


        /// <summary>
        /// Uses the same delegate type as Event_Data_DallasFindSN. A handler attached to both
        /// cannot tell from its argument which event fired.
        /// </summary>
        public event Delegate_Rtu1Data_DallasSN Event_Data_DallasConfSN;

        protected internal virtual void OnDallasConfSN(Rtu1Data_DallasSN DallasSN)
        {
            if (Event_Data_DallasConfSN != null)
                Event_Data_DallasConfSN(DallasSN);
        }

        /// <summary>
        /// Stub read: it logs and returns true.
        /// </summary>
        public virtual bool DallasConfSN_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] DallasConfSN(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// SensID and NewSN are ignored here. An override decides how sensor IDs are numbered.
        /// </summary>
        public virtual bool DallasConfSN_Write(int SensID, ulong NewSN)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] DallasConfSN(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Has the same delegate type as Event_Data_DallasConfSN, but is raised only through
        /// OnDallasFindSN.
        /// </summary>
        public event Delegate_Rtu1Data_DallasSN Event_Data_DallasFindSN;

        protected internal virtual void OnDallasFindSN(Rtu1Data_DallasSN DallasSN)
        {
            if (Event_Data_DallasFindSN != null)
                Event_Data_DallasFindSN(DallasSN);
        }

        /// <summary>
        /// Stub read: no serial numbers are reported.
        /// </summary>
        public virtual bool DallasFindSN_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] DallasFindSN(R) Not supported ...\n");
            return true;
        }

        public event Delegate_Rtu1Data_DallasOneValue Event_Data_DallasOneValue;

        /// <summary>
        /// Passes Channel through with that sensor's value record.
        /// </summary>
        protected internal virtual void OnDallasOneValue(int Channel , Rtu1Data_DallasOneValue DallasOneValue)
        {
            if (Event_Data_DallasOneValue != null)
                Event_Data_DallasOneValue(Channel, DallasOneValue);
        }

        /// <summary>
        /// Stub read: Event_Data_DallasOneValue is not raised.
        /// </summary>
        public virtual bool DallasMonitor_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] DallasMonitor(R) Not supported ...\n");
            return true;
        }
        #endregion 

        #region Hart_Setup
        public event Delegate_Rtu1Data_HartSetup Event_Data_HartSetup;

        /// <summary>
        /// Forwards the device-wide setup record with no channel number.
        /// </summary>
        protected internal virtual void OnHartSetup(Rtu1Data_HartSetup Data)
        {
            if (Event_Data_HartSetup != null)
                Event_Data_HartSetup(Data);
        }

        /// <summary>
        /// Stub read: it logs and returns true.
        /// </summary>
        public virtual bool HartSetup_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewTerminal is ignored here.
        /// </summary>
        public virtual bool HartTerminal_Write(ushort NewTerminal)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartTerminal(W) Not supported ...\n");
            return true;
        }
        /// <summary>
        /// Takes the typed Rtu1Data_HartSetup_Modes value instead of a raw ushort. The stub ignores
        /// it.
        /// </summary>
        public virtual bool HartMode_Write(Rtu1Data_HartSetup_Modes NewMode)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartMode(W) Not supported ...\n");
            return true;
        }


        /// <summary>
        /// NewInterval is ignored here.
        /// </summary>
        public virtual bool HartInterval_Write(ushort NewInterval)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartInterval(W) Not supported ...\n");
            return true;
        }

        public event Delegate_Rtu1Data_HartMonitor Event_Data_HartMonitor;

        /// <summary>
        /// Forwards the monitor record to subscribers and does nothing when there are none.
        /// </summary>
        protected internal virtual void OnHartMonitor(Rtu1Data_HartMonitor Monitor)
        {
            if (Event_Data_HartMonitor != null)
                Event_Data_HartMonitor(Monitor);
        }

        /// <summary>
        /// Stub read: it logs and returns true.
        /// </summary>
        public virtual bool HartMonitor_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartMonitor(R) Not supported ...\n");
            return true;
        }
        #endregion 

        #region Hart_OneSetup
        public event Delegate_Rtu1Data_HartOneSetup Event_Data_HartOneSetup;

        /// <summary>
        /// Passes ID through unchanged together with one channel's setup record.
        /// </summary>
        protected internal virtual void OnHartOneSetup(int ID, Rtu1Data_HartOneSetup OneSetup)
        {
            if (Event_Data_HartOneSetup != null)
                Event_Data_HartOneSetup(ID, OneSetup);
        }

        /// <summary>
        /// Reads a single channel. The stub does not use Channel.
        /// </summary>
        public virtual bool HartOneSetup_Read(int Channel)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartOneSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Stub write: both arguments are ignored.
        /// </summary>
        public virtual bool HartOneSetup_Option_Write(int Channel, ushort HartOneSetup)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartOneSetup.Option(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Here Channel is a ushort, unlike the int Channel of the other per-channel writes. An
        /// override must match this signature.
        /// </summary>
        public virtual bool HartOneSetup_CommParam_Write(ushort Channel, ushort OneCommParam)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartOneSetup.CommParam(W) Not supported ...\n");
            return true;
        }

        #endregion

        #region Hart_One_Monitor
        public event Delegate_Rtu1Data_HartOneMonitor Event_Data_HartOneMonitor;

        /// <summary>
        /// Passes ID through unchanged together with one channel's monitor record.
        /// </summary>
        protected internal virtual void OnHartOneMonitor(int ID , Rtu1Data_HartOneMonitor OneMonitor)
        {
            if (Event_Data_HartOneMonitor != null)
                Event_Data_HartOneMonitor(ID, OneMonitor);
        }

        /// <summary>
        /// Stub read: Channel is ignored and no event is raised.
        /// </summary>
        public virtual bool HartOneMonitor_Read(int Channel)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartOneMonitor(W) Not supported ...\n");
            return true;
        }


        /// <summary>
        /// Takes three counters in one call. The stub ignores all of them.
        /// </summary>
        public virtual bool HartOneStat_Write(int ID, uint NewDTC, uint NewTxP, uint NewRxP)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] HartOneStat(W) Not supported ...\n");
            return true;
        }

        #endregion 

        
        #region Modem_Setup
        public event Delegate_Rtu1Data_ModemSetup Event_Data_ModemSetup;

        /// <summary>
        /// Forwards the modem setup record to subscribers and does nothing when there are none.
        /// </summary>
        protected internal virtual void OnModemSetup(Rtu1Data_ModemSetup ModemSetup)
        {
            if (Event_Data_ModemSetup != null)
                Event_Data_ModemSetup(ModemSetup);
        }

        /// <summary>
        /// Stub read: it logs and returns true.
        /// </summary>
        public virtual bool ModemSetup_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] ModemSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewSetup is ignored here.
        /// </summary>
        public virtual bool ModemSetup_Write(ushort NewSetup)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] ModemSetup(W) Not supported ...\n");
            return true;
        }
        #endregion

        #region Display
        public event Delegate_Rtu1Data_Display Event_Data_Display;

        /// <summary>
        /// Internal, so only code in this assembly can call or override it.
        /// </summary>
        internal virtual void OnDisplay(Rtu1Data_Display Display)
        {
            if (Event_Data_Display != null)
                Event_Data_Display(Display);
        }

        /// <summary>
        /// Stub read: Event_Data_Display is not raised.
        /// </summary>
        public virtual bool Display_Read()
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] Display(R) Not supported ...\n");
            return true;
        }
        /// <summary>
        /// The three display writes each take a single ushort. Here they only log.
        /// </summary>
        public virtual bool Display_Options_Write(ushort NewOptions)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] Display_Options(W) Not supported ...\n");
            return true;
        }
        /// <summary>
        /// Stub write: ViewState is ignored.
        /// </summary>
        public virtual bool Display_ViewState_Write(ushort ViewState)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] Display_View(W) Not supported ...\n");
            return true;
        }
        /// <summary>
        /// Stub write: Step is ignored.
        /// </summary>
        public virtual bool Display_Step_Write(ushort Step)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] Display_Step(W) Not supported ...\n");
            return true;
        }
        #endregion

        #region Generic 
        /// <summary>
        /// Register read addressed by slave address, start register and count. The stub checks none
        /// of these and sends nothing.
        /// </summary>
        public virtual bool ReadData(Byte SlaveAddr, UInt16 RegStart, UInt16 RegCount)
        {
            OnLog(Base_Device.BD_LOG_LEVEL_NO_SUPPORT, "[Rtu1Device] ReadData(R) Not supported ...\n");
            return true;
        }
        #endregion
    }
}
