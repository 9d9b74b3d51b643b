/*
 * Declares the RTU3 device surface as pairs: an event with a raiser method, plus Read and Write
 * operations for each data group. Every Read and Write here only writes a Notice-level "Not
 * supported" line through the inherited OnLog and returns true. None of them touch a device or
 * raise an event. Each On... raiser passes its arguments unchanged to the matching event, so
 * subscribers hear something only when a caller invokes that raiser directly. All members are
 * virtual, and because the return value is true either way, it alone does not show whether
 * anything was exchanged.
 */
using System;
using MiscLib.FileLogs;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.RTU.Bout;
using MiscLib;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Ain;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.RTU.EspModem;

namespace CommunicLib.Devices.RTU3
{
    /// <summary>
    /// Adds no fields, so logging and any other state come from RTU.RTU_Device; every member below
    /// can be overridden by a derived device class.
    /// </summary>
    public class RTU3_Device : RTU.RTU_Device
    {
        #region McuStmApp

        /// <summary>
        /// Raised only through OnMcuStmApp; McuStmApp_Read below never calls it, so handlers
        /// attached here stay silent on this base class.
        /// </summary>
        public event Mcu.McuStmApp.Delegate_DeviceData_McuStmAppInfo Event_Data_McuStmApp;

        /// <summary>
        /// Protected internal, so it can be called or overridden from this assembly or from any
        /// subclass.
        /// </summary>
        protected internal virtual void OnMcuStmApp(Mcu.McuStmApp.DeviceData_McuStmAppInfo McuStmApp)
        {
            // The ?. form reads the delegate once and skips the call when no handler is attached,
            // so raising with no subscribers does nothing; the data object is handed over as
            // given, null included.
            Event_Data_McuStmApp?.Invoke(McuStmApp);
        }

        /// <summary>
        /// Logs and returns true with no device exchange; only an override in a derived class can
        /// make this call do more than log.
        /// </summary>
        public virtual bool McuStmApp_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] McuStmApp(R) Not supported ...\n");
            return true;
        }

        #endregion McuStmApp


        #region McuRtcCalib

        /// <summary>
        /// Same pattern as the McuStmApp group: the event fires only when OnMcuRtcCalib is called.
        /// </summary>
        public event Mcu.McuRttCal.Delegate_DeviceData_McuRtcCalib Event_Data_McuRtcCalib;

        protected internal virtual void OnMcuRtcCalib(Mcu.McuRttCal.DeviceData_McuRtcCalib McuRtcCalib)
        {
            Event_Data_McuRtcCalib?.Invoke(McuRtcCalib);
        }

        /// <summary>
        /// Returns true although nothing is read, so a caller waiting for Event_Data_McuRtcCalib
        /// after a true result receives nothing from this class.
        /// </summary>
        public virtual bool McuRtcCalib_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] McuRtcCalib(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewCal is a signed 16-bit value, so anything from -32768 to 32767 compiles; here it is
        /// ignored and only the log line is written.
        /// </summary>
        public virtual bool McuRtcCalib_Write(Int16 NewCal)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] McuRtcCalib(W) Not supported ...\n");
            return true;
        }

        #endregion McuRtcCalib


        #region BoutOne_SetupOutput

        /// <summary>
        /// Handlers get the channel number alongside the setup object, so one handler can serve
        /// every output channel.
        /// </summary>
        public event Delegate_RtuData_BoutSetupOutput Event_Data_BoutSetupOutput;

        protected internal virtual void OnBoutOne_SetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
        {
            Event_Data_BoutSetupOutput?.Invoke(Channel, SetupOutput);
        }

        /// <summary>
        /// Channel is neither checked nor used, so any int, negative included, gives the same log
        /// line and true.
        /// </summary>
        public virtual bool BoutOne_Data_Read(int Channel)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_Data(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewSetup is a 32-bit word; no masking or range check happens at this level.
        /// </summary>
        public virtual bool BoutOne_Setup_Write(int Channel, UInt32 NewSetup)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_Setup(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Value is a UInt16, limited by its type to 0..65535, and is discarded here.
        /// </summary>
        public virtual bool BoutOne_Output_Write(int Channel, UInt16 Value)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_Output(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// TotalTime and Times writes share the UInt32 type and the stub behaviour of the other
        /// BoutOne writes; an override receives Channel and NewValue untouched.
        /// </summary>
        public virtual bool BoutOne_TotalTime_Write(int Channel, UInt32 NewValue)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_TotalTime(W) Not supported ...\n");
            return true;
        }

        public virtual bool BoutOne_Times_Write(int Channel, UInt32 NewValue)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_Times(W) Not supported ...\n");
            return true;
        }

        #endregion BoutOne_SetupOutput


        #region BoutOne_ExtSetup

        /// <summary>
        /// Carries per-channel extended setup; raised only through OnBoutOne_ExtSetup.
        /// </summary>
        public event Delegate_RtuData_BoutExtSetup Event_Data_BoutExtSetup;

        protected internal virtual void OnBoutOne_ExtSetup(int Channel, RtuData_BoutExtSetup ExtSetup)
        {
            Event_Data_BoutExtSetup?.Invoke(Channel, ExtSetup);
        }

        /// <summary>
        /// Logs and reports true; no Event_Data_BoutExtSetup follows from this call.
        /// </summary>
        public virtual bool BoutOne_ExtSetup_Read(int Channel)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_ExtSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// PwmMin and PwmMax both take UInt16 (0..65535); neither value is stored or compared here.
        /// </summary>
        public virtual bool BoutOne_PwmMin_Write(int Channel, UInt16 NewValue)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_PwmMin(W) Not supported ...\n");
            return true;
        }

        public virtual bool BoutOne_PwmMax_Write(int Channel, UInt16 NewValue)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_PwmMax(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// PwmSpeed is also UInt16 and is ignored like the other PWM writes.
        /// </summary>
        public virtual bool BoutOne_PwmSpeed_Write(int Channel, UInt16 NewValue)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_PwmSpeed(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// PwmTime is the only Bout value taken as Int64, so negative numbers are accepted by the
        /// signature; the value is ignored here.
        /// </summary>
        public virtual bool BoutOne_PwmTime_Write(int Channel, Int64 NewValue)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_PwmTime(W) Not supported ...\n");
            return true;
        }

        #endregion BoutOne_ExtSetup


        #region BoutAll_PwmSetup

        /// <summary>
        /// This group has no channel: the event, its raiser and both methods work on a single setup
        /// object.
        /// </summary>
        public event Delegate_RtuData_BoutPwmSetup Event_Data_BoutPwmSetup;

        /// <summary>
        /// Internal rather than protected internal, so only code in this assembly can call or
        /// override it; a subclass in another assembly cannot raise Event_Data_BoutPwmSetup.
        /// </summary>
        internal virtual void OnBout_PwmSetup(RtuData_BoutPwmSetup BoutPwmSetup)
        {
            Event_Data_BoutPwmSetup?.Invoke(BoutPwmSetup);
        }

        public virtual bool Bout_PwmSetup_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutPwmSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewFreq is a UInt16 and is not forwarded anywhere by this class.
        /// </summary>
        public virtual bool Bout_PwmSetup_Freq_Write(UInt16 NewFreq)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutPwmFreq(W) Not supported ...\n");
            return true;
        }

        #endregion BoutAll_PwmSetup


        #region BoutOne_AutoSetup

        /// <summary>
        /// Per-channel event, raised only by OnBoutOne_AutoSetup below.
        /// </summary>
        public event Delegate_RtuData_BoutAutoSetup Event_Data_BoutAutoSetup;

        /// <summary>
        /// Also internal only, with the same assembly limit as OnBout_PwmSetup.
        /// </summary>
        internal virtual void OnBoutOne_AutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup)
        {
            Event_Data_BoutAutoSetup?.Invoke(Channel, AutoSetup);
        }

        public virtual bool BoutOne_AutoSetup_Read(int Channel)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_AutoSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewMode is a plain UInt16 with no check against any set of modes here.
        /// </summary>
        public virtual bool BoutOne_AutoMode_Write(int Channel, UInt16 NewMode)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BoutOne_AutoMode(W) Not supported ...\n");
            return true;
        }

        #endregion BoutOne_AutoSetup


        #region BinAll_Input

        /// <summary>
        /// Carries one data object and no channel number.
        /// </summary>
        public event Delegate_RtuData_BinInput Event_Data_BinInput;

        protected internal virtual void OnBinInput(RtuData_BinInput BinInput)
        {
            Event_Data_BinInput?.Invoke(BinInput);
        }

        /// <summary>
        /// Logs and returns true; Event_Data_BinInput is not raised by it.
        /// </summary>
        public virtual bool BinAll_Input_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinAll_Input(R) Not supported ...\n");
            return true;
        }

        #endregion BinAll_Input


        #region BinAll_Setup

        public event Delegate_RtuData_BinSetup Event_Data_BinSetup;

        /// <summary>
        /// Uses an ID parameter rather than Channel, and forwards it unchanged to handlers.
        /// </summary>
        protected internal virtual void OnBinSetup(int ID, RtuData_BinSetup Data)
        {
            Event_Data_BinSetup?.Invoke(ID, Data);
        }

        /// <summary>
        /// Stub like the others; returns true without raising OnBinSetup.
        /// </summary>
        public virtual bool BinAll_Setup_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinAll_Setup(R) Not supported ...\n");
            return true;
        }

        #endregion BinAll_Setup


        #region BinOne_VolumeSetup

        public event Delegate_RtuData_BinVolumeSetup Event_Data_BinVolumeSetup;

        /// <summary>
        /// Passes the channel and setup object through unchanged.
        /// </summary>
        protected internal virtual void OnBinVolumeSetup(int Channel, RtuData_BinVolumeSetup BinVolumeSetup)
        {
            Event_Data_BinVolumeSetup?.Invoke(Channel, BinVolumeSetup);
        }

        /// <summary>
        /// Channel is ignored; the call only logs.
        /// </summary>
        public virtual bool BinOne_VolumeSetup_Read(int Channel)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinOne_VolumeSetup(W) Not supported ...\n");
            return true;
        }

        #endregion BinOne_VolumeSetup


        #region BinAll_InputVolume

        public event Delegate_RtuData_BinInputVolume Event_Data_BinInputVolume;

        /// <summary>
        /// The event carries a channel number even though BinAll_InputVolume_Read takes none.
        /// </summary>
        protected internal virtual void OnBinInputVolume(int Channel, RtuData_BinInputVolume BinInputVolume)
        {
            Event_Data_BinInputVolume?.Invoke(Channel, BinInputVolume);
        }

        public virtual bool BinAll_InputVolume_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinAll_InputVolume(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewFilter is a UInt16 and is discarded here.
        /// </summary>
        public virtual bool BinOne_Filter_Write(int Channel, UInt16 NewFilter)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinOne_Filter(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Volume, Inc and Top writes take UInt64, the widest values in this class; none of them is
        /// forwarded anywhere at this level.
        /// </summary>
        public virtual bool BinOne_Volume_Write(int Channel, UInt64 NewCnt)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinOne_Volume(W) Not supported ...\n");
            return true;
        }

        public virtual bool BinOne_Inc_Write(int Channel, UInt64 NewInc)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinOne_Inc(W) Not supported ...\n");
            return true;
        }

        public virtual bool BinOne_Top_Write(int Channel, UInt64 NewTop)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BinOne_Top(W) Not supported ...\n");
            return true;
        }

        #endregion BinAll_InputVolume


        #region AinOne_Input

        /// <summary>
        /// Handlers receive the channel and an RTUData_AinInput holding the calibration value and
        /// raw sample.
        /// </summary>
        public event Delegate_RtuData_AinInput Event_Data_AinInput;

        /// <summary>
        /// The raiser does not copy Channel into the data object's own Channel property, so
        /// handlers get whatever values the caller set on each.
        /// </summary>
        protected internal virtual void OnAinInput(int Channel, RTUData_AinInput AinInput)
        {
            Event_Data_AinInput?.Invoke(Channel, AinInput);
        }

        /// <summary>
        /// Returns true without reading, so no Event_Data_AinInput follows.
        /// </summary>
        public virtual bool AinOne_Input_Read(int Channel)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] AinOne_Input(R) Not supported ...\n");
            return true;
        }

        #endregion AinOne_Input


        #region BusPower

        /// <summary>
        /// Single-object event with no channel, raised only by OnBusPower.
        /// </summary>
        public event Delegate_RtuData_BusPower Event_Data_BusPower;

        protected internal virtual void OnBusPower(RtuData_BusPower BusPower)
        {
            Event_Data_BusPower?.Invoke(BusPower);
        }

        /// <summary>
        /// Logs and returns true; nothing is read.
        /// </summary>
        public virtual bool BusPower_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] BusPower(R) Not supported ...\n");
            return true;
        }

        #endregion BusPower


        #region DallasSetup

        /// <summary>
        /// Raised only through OnDallasSetup; the Read and both Writes below do not call it.
        /// </summary>
        public event Delegate_RtuData_DallasSetup Event_Data_DallasSetup;

        protected internal virtual void OnDallasSetup(RtuData_DallasSetup DallasSetup)
        {
            Event_Data_DallasSetup?.Invoke(DallasSetup);
        }

        public virtual bool DallasSetup_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] DallasSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewSensorMode and NewInterval in DallasInterval_Write are UInt16 values that are ignored
        /// here.
        /// </summary>
        public virtual bool DallasMode_Write(UInt16 NewSensorMode)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] DallasMode(W) Not supported ...\n");
            return true;
        }

        public virtual bool DallasInterval_Write(UInt16 NewInterval)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] DallasInterval(W) Not supported ...\n");
            return true;
        }

        #endregion DallasSetup


        #region DallasConfSN

        /// <summary>
        /// This event and Event_Data_DallasFindSN share the delegate type
        /// Delegate_RtuData_DallasSN, so one handler method can subscribe to both; which event
        /// fired is the only thing telling them apart.
        /// </summary>
        public event Delegate_RtuData_DallasSN Event_Data_DallasConfSN;

        protected internal virtual void OnDallasConfSN(RtuData_DallasSN DallasSN)
        {
            Event_Data_DallasConfSN?.Invoke(DallasSN);
        }

        public virtual bool DallasConfSN_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] DallasConfSN(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// SensID and the 64-bit NewSN are both ignored; the call only logs.
        /// </summary>
        public virtual bool DallasConfSN_Write(int SensID, UInt64 NewSN)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] DallasConfSN(W) Not supported ...\n");
            return true;
        }

        #endregion DallasConfSN


        #region DallasFindSN

        /// <summary>
        /// Raised only by OnDallasFindSN, with the same data type as the ConfSN event.
        /// </summary>
        public event Delegate_RtuData_DallasSN Event_Data_DallasFindSN;

        protected internal virtual void OnDallasFindSN(RtuData_DallasSN DallasSN)
        {
            Event_Data_DallasFindSN?.Invoke(DallasSN);
        }

        /// <summary>
        /// Logs and returns true; no serial number data is produced.
        /// </summary>
        public virtual bool DallasFindSN_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] DallasFindSN(R) Not supported ...\n");
            return true;
        }

        #endregion DallasFindSN


        #region DallasMonitor

        /// <summary>
        /// Per-channel event raised only through OnDallasOneValue; DallasMonitor_Read takes no
        /// channel and does not raise it.
        /// </summary>
        public event Delegate_RtuData_DallasOneValue Event_Data_DallasOneValue;

        protected internal virtual void OnDallasOneValue(int Channel, RtuData_DallasOneValue DallasOneValue)
        {
            Event_Data_DallasOneValue?.Invoke(Channel, DallasOneValue);
        }

        public virtual bool DallasMonitor_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] DallasMonitor(R) Not supported ...\n");
            return true;
        }

        #endregion DallasMonitor


        #region HartSetup

        /// <summary>
        /// Raised only by OnHartSetup; the Read and the three Writes below leave it untouched.
        /// </summary>
        public event Delegate_RtuData_HartSetup Event_Data_HartSetup;

        protected internal virtual void OnHartSetup(RtuData_HartSetup Data)
        {
            Event_Data_HartSetup?.Invoke(Data);
        }

        public virtual bool HartSetup_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartSetup(R) Not supported ...\n");
            return true;
        }

        public virtual bool HartTerminal_Write(UInt16 NewTerminal)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartTerminal(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// The parameter is the RtuData_HartSetup_Modes enum, but C# lets any integer be cast to
        /// it; nothing here checks it.
        /// </summary>
        public virtual bool HartMode_Write(RtuData_HartSetup_Modes NewMode)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartMode(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewInterval is a UInt16 and is discarded.
        /// </summary>
        public virtual bool HartInterval_Write(UInt16 NewInterval)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartInterval(W) Not supported ...\n");
            return true;
        }

        #endregion HartSetup


        #region HartMonitor

        /// <summary>
        /// Single-object event, raised only through OnHartMonitor.
        /// </summary>
        public event Delegate_RtuData_HartMonitor Event_Data_HartMonitor;

        protected internal virtual void OnHartMonitor(RtuData_HartMonitor Monitor)
        {
            Event_Data_HartMonitor?.Invoke(Monitor);
        }

        public virtual bool HartMonitor_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartMonitor(R) Not supported ...\n");
            return true;
        }

        #endregion HartMonitor


        #region HartOneSetup

        public event Delegate_RtuData_HartOneSetup Event_Data_HartOneSetup;

        /// <summary>
        /// Takes an ID while the Read and Write methods in this group take Channel; the ID is
        /// passed through as given.
        /// </summary>
        protected internal virtual void OnHartOneSetup(int ID, RtuData_HartOneSetup OneSetup)
        {
            Event_Data_HartOneSetup?.Invoke(ID, OneSetup);
        }

        public virtual bool HartOneSetup_Read(int Channel)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartOneSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Option and CommParam writes take UInt16 per channel and only log here.
        /// </summary>
        public virtual bool HartOneSetup_Option_Write(int Channel, UInt16 HartOneSetup)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartOneSetup.Option(W) Not supported ...\n");
            return true;
        }

        public virtual bool HartOneSetup_CommParam_Write(int Channel, UInt16 OneCommParam)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartOneSetup.CommParam(W) Not supported ...\n");
            return true;
        }

        #endregion HartOneSetup


        #region HartOneMonitor

        public event Delegate_RtuData_HartOneMonitor Event_Data_HartOneMonitor;

        /// <summary>
        /// ID and monitor object go to handlers unchanged.
        /// </summary>
        protected internal virtual void OnHartOneMonitor(int ID, RtuData_HartOneMonitor OneMonitor)
        {
            Event_Data_HartOneMonitor?.Invoke(ID, OneMonitor);
        }

        /// <summary>
        /// Channel is ignored; the call only logs.
        /// </summary>
        public virtual bool HartOneMonitor_Read(int Channel)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartOneMonitor(W) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Takes three UInt32 values in one call; none of them reaches a device in this class.
        /// </summary>
        public virtual bool HartOneStat_Write(int ID, UInt32 NewDTC, UInt32 NewTxP, UInt32 NewRxP)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] HartOneStat(W) Not supported ...\n");
            return true;
        }

        #endregion HartOneMonitor


        #region Display

        /// <summary>
        /// Single display data event with no channel.
        /// </summary>
        public event Delegate_RtuData_Display Event_Data_Display;

        /// <summary>
        /// Internal only, so outside this assembly even a subclass cannot call or override it.
        /// </summary>
        internal virtual void OnDisplay(RtuData_Display Display)
        {
            Event_Data_Display?.Invoke(Display);
        }

        public virtual bool Display_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] Display(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// Options, ViewState and Step writes each take a UInt16 that this class ignores.
        /// </summary>
        public virtual bool Display_Options_Write(UInt16 NewOptions)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] Display_Options(W) Not supported ...\n");
            return true;
        }

        public virtual bool Display_ViewState_Write(UInt16 ViewState)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] Display_View(W) Not supported ...\n");
            return true;
        }

        public virtual bool Display_Step_Write(UInt16 Step)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] Display_Step(W) Not supported ...\n");
            return true;
        }

        #endregion Display


        #region EspModemSetup

        /// <summary>
        /// Raised only by OnEspModemSetup; neither method below calls it.
        /// </summary>
        public event Delegate_RtuData_EspModemSetup Event_Data_EspModemSetup;

        protected internal virtual void OnEspModemSetup(RtuData_EspModemSetup EspModemSetup)
        {
            Event_Data_EspModemSetup?.Invoke(EspModemSetup);
        }

        public virtual bool EspModemSetup_Read()
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] ModemSetup(R) Not supported ...\n");
            return true;
        }

        /// <summary>
        /// NewSetup is a UInt16 and is only logged about, not sent.
        /// </summary>
        public virtual bool EspModemSetup_Write(UInt16 NewSetup)
        {
            OnLog(FileLog_Levels.Notice, "[Rtu3.Device] ModemSetup(W) Not supported ...\n");
            return true;
        }

        #endregion EspModemSetup
    }
}
