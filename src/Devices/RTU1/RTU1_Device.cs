using CommunicLib.Devices.Mcu;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRttCal;

using CommunicLib.Devices.RTU;
using CommunicLib.Devices.RTU.Ain;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.RTU.EspModem;

using MiscLib.FileLogs;

namespace CommunicLib.Devices.RTU1
  {
  /// <summary>
  /// Base RTU1 device. Every _Read and _Write here only logs a "not supported" warning and returns
  /// true, so a caller cannot tell an unsupported operation from a successful one by the result. A
  /// specific device type overrides the methods it actually supports. The base reads never raise
  /// their matching events, so subscribers get no data until a derived class both overrides the
  /// read and calls the matching On* method.
  /// </summary>
  public class RTU1_Device : RTU.RTU_Device
  {
    #region McuStmApp
    /// <summary>
    /// Событие "Прочитаны данные микроконтроллера"
    /// </summary>
    public event Mcu.McuStmApp.Delegate_DeviceData_McuStmAppInfo Event_Data_McuStmApp;
    /// <summary>
    /// Событие "Прочитаны данные микроконтроллера"
    /// </summary>
    protected internal virtual void OnMcuStmApp(Mcu.McuStmApp.DeviceData_McuStmAppInfo McuStmApp)
      {
      // The null-conditional call reads the delegate field once, so a handler removed on another
      // thread between the check and the call cannot cause a NullReferenceException. With no
      // subscribers this does nothing. Handlers run synchronously on the thread that calls this
      // method, so a Windows Forms handler reached from a communication thread has to marshal to
      // the UI thread itself. An exception thrown by a handler propagates back to the caller of
      // this method.
      Event_Data_McuStmApp?.Invoke(McuStmApp);
      }
    /// <summary>
    /// Чтение данных микроконтроллера
    /// </summary>
    public virtual bool McuStmApp_Read()
      {
      // Returns true after the warning, so a polling loop that stops on false keeps running on
      // devices without this feature.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] McuStmApp(R) Not supported ...\n");

      // Overrides should keep the convention that the result reports whether the exchange
      // succeeded. Data reaches callers only through the event, not through this return value.
      return true;
      }
    #endregion
    #region McuRtcCalib
    /// <summary>
    /// Событие "Прочитана калибровка RTT"
    /// </summary>
    public event Mcu.McuRttCal.Delegate_DeviceData_McuRtcCalib Event_Data_McuRtcCalib;
    /// <summary>
    /// Событие "Прочитана калибровка RTT"
    /// </summary>
    protected internal virtual void OnMcuRtcCalib(Mcu.McuRttCal.DeviceData_McuRtcCalib McuRtcCalib)
      {
      // Raised only by derived classes that read the calibration. The base read and write below
      // never raise it.
      Event_Data_McuRtcCalib?.Invoke(McuRtcCalib);
      }
    /// <summary>
    /// Reads the calibration. The result is delivered through OnMcuRtcCalib in an override.
    /// </summary>
    public virtual bool McuRtcCalib_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] McuRtcCalib(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// NewCal is not checked or used here. Any range rule belongs to the overriding device.
    /// </summary>
    public virtual bool McuRtcCalib_Write(short NewCal)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] McuRtcCalib(W) Not supported ...\n");

      return true;
      }
    #endregion
    #region Bout
    /// <summary>
    /// Событие "Прочитаны данные о выходных сигналах"
    /// </summary>
    public event RTU.Bout.Delegate_RtuData_BoutSetupOutput Event_Data_BoutSetupOutput;
    /// <summary>
    /// Событие "Прочитаны данные о выходных сигналах"
    /// </summary>
    protected internal virtual void OnBoutOne_SetupOutput(int Channel, RTU.Bout.RtuData_BoutSetupOutput SetupOutput)
      {
      // Channel is passed to handlers unchanged. This class sets no channel range, so handlers
      // should not assume one.
      Event_Data_BoutSetupOutput?.Invoke(Channel, SetupOutput);
      }
    /// <summary>
    /// Чтение данных о выходных сигналах
    /// </summary>
    public virtual bool BoutAll_Data_Read()
      {
      // Reads all output channels. An override is expected to raise OnBoutOne_SetupOutput once per
      // channel.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutAll_Data(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Channel and NewSetup are ignored in the base, and out-of-range channels still return true.
    /// </summary>
    public virtual bool BoutOne_Setup_Write(int Channel, uint NewSetup)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_Setup(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// The value is ignored here, so nothing is driven on the device.
    /// </summary>
    public virtual bool BoutOne_Output_Write(int Channel, ushort Value)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_Output(W) Not supported ...\n");

      return true;
      }
    public virtual bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_TotalTime(W) Not supported ...\n");

      return true;
      }
    public virtual bool BoutOne_Times_Write(int Channel, uint NewValue)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_Times(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные BoutExt"
    /// </summary>
    public event RTU.Bout.Delegate_RtuData_BoutExtSetup Event_Data_BoutExtSetup;
    /// <summary>
    /// Событие "Прочитаны данные BoutExt"
    /// </summary>
    protected internal virtual void OnBoutOne_ExtSetup(int Channel, RTU.Bout.RtuData_BoutExtSetup ExtSetup)
      {
      // Handlers receive the channel with the extended setup for that channel.
      Event_Data_BoutExtSetup?.Invoke(Channel, ExtSetup);
      }
    /// <summary>
    /// Чтение данных BoutExt
    /// </summary>
    public virtual bool BoutAll_ExtSetup_Read()
      {
      // Reads the extended output setup for all channels. Results arrive through
      // OnBoutOne_ExtSetup in an override.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutAll_ExtSetup(R) Not supported ...\n");

      return true;
      }
    public virtual bool BoutOne_PwmMin_Write(int Channel, ushort NewValue)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_PwmMin(W) Not supported ...\n");

      return true;
      }
    public virtual bool BoutOne_PwmMax_Write(int Channel, ushort NewValue)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_PwmMax(W) Not supported ...\n");

      return true;
      }
    public virtual bool BoutOne_PwmSpeed_Write(int Channel, ushort NewValue)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_PwmSpeed(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// The PWM time is taken as a long, unlike the ushort PWM limits. It is ignored in the base.
    /// </summary>
    public virtual bool BoutOne_PwmTime_Write(int Channel, long NewValue)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_PwmTime(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные PwmSetup"
    /// </summary>
    public event RTU.Bout.Delegate_RtuData_BoutPwmSetup Event_Data_BoutPwmSetup;
    /// <summary>
    /// Событие "Прочитаны данные PwmSetup"
    /// </summary>
    internal virtual void OnBout_PwmSetup(RTU.Bout.RtuData_BoutPwmSetup BoutPwmSetup)
      {
      // This method is internal rather than protected internal, so only types in this assembly can
      // raise or override it.
      Event_Data_BoutPwmSetup?.Invoke(BoutPwmSetup);
      }
    /// <summary>
    /// Чтение данных PwmSetup
    /// </summary>
    public virtual bool Bout_PwmSetup_Read()
      {
      // Results are reported through OnBout_PwmSetup, which only same-assembly overrides can
      // raise.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutPwmSetup(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Запись значения частоты PwmFreq
    /// </summary>
    public virtual bool Bout_PwmSetup_Freq_Write(ushort NewFreq)
      {
      // The frequency is a ushort, so it is limited to 0..65535. It is not checked here.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutPwmFreq(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные BoutAuto"
    /// </summary>
    public event RTU.Bout.Delegate_RtuData_BoutAutoSetup Event_Data_BoutAutoSetup;
    /// <summary>
    /// Событие "Прочитаны данные BoutAuto"
    /// </summary>
    internal virtual void OnBoutOne_AutoSetup(int Channel, RTU.Bout.RtuData_BoutAutoSetup AutoSetup)
      {
      // This method is internal, so derived device classes outside this assembly cannot raise this
      // event.
      Event_Data_BoutAutoSetup?.Invoke(Channel, AutoSetup);
      }
    /// <summary>
    /// Чтение данных BoutAutosetup
    /// </summary>
    public virtual bool BoutAll_AutoSetup_Read()
      {
      // Reads the automatic mode setup for all outputs. Results arrive through
      // OnBoutOne_AutoSetup.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutAll_AutoSetup(R) Not supported ...\n");

      return true;
      }
    public virtual bool BoutOne_AutoMode_Write(int Channel, ushort NewMode)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BoutOne_AutoMode(W) Not supported ...\n");

      return true;
      }
    #endregion
    #region Bin
    /// <summary>
    /// Событие "Прочитаны данные о входных сигналах (Объемы)"
    /// </summary>
    public event RTU.Bin.Delegate_RtuData_BinSetup Event_Data_BinSetup;
    /// <summary>
    /// Событие "Прочитаны данные о входных сигналах (Объемы)"
    /// </summary>
    protected internal virtual void OnBinSetup(int Channel, RTU.Bin.RtuData_BinSetup BinSetup)
      {
      // Raised once per input channel with that channel's volume setup.
      Event_Data_BinSetup?.Invoke(Channel, BinSetup);
      }
    /// <summary>
    /// Чтение данных о входных сигналах (Объемы)
    /// </summary>
    public virtual bool BinAll_Setup_Read()
      {
      // Reads the volume setup for all inputs. Results arrive through OnBinSetup in an override.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BinAll_Setup(R) Not supported ...\n");

      return true;
      }

    /// <summary>
    /// Событие "Прочитаны данные о входных сигналах (Объем по входу)"
    /// </summary>
    public event RTU.Bin.Delegate_RtuData_BinInputVolume Event_Data_BinInputVolume;
    /// <summary>
    /// Событие "Прочитаны данные о входных сигналах (Объем по входу)"
    /// </summary>
    protected internal virtual void OnBinInputVolume(int Channel, RTU.Bin.RtuData_BinInputVolume BinInputVolume)
      {
      // Raised once per channel with the volume counted on that input.
      Event_Data_BinInputVolume?.Invoke(Channel, BinInputVolume);
      }
    /// <summary>
    /// Чтение данных о входных сигналах (Объем по входу)
    /// </summary>
    public virtual bool BinAll_InputVolume_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BinAll_InputVolume(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Запись значения дребезга контактов
    /// </summary>
    public virtual bool BinOne_Filter_Write(int Channel, ushort NewFilter)
      {
      // Sets contact debounce for one channel. The value is ignored here.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BinOne_Filter(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Запись количества имп. на единицу в канале объема
    /// </summary>
    public virtual bool BinOne_Volume_Write(int Channel, ulong NewCnt)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BinOne_Volume(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Запись значения приращения импульсов в канале
    /// </summary>
    public virtual bool BinOne_Inc_Write(int Channel, ulong NewInc)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BinOne_Inc(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Запись верхнего предела измерений объема в канале объема
    /// </summary>
    public virtual bool BinOne_Top_Write(int Channel, ulong NewTop)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BinOne_Top(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные об аналоговых входных сигналах"
    /// </summary>
    public event RTU.Ain.Delegate_RtuData_AinInput Event_Data_AinInput;
    /// <summary>
    /// Событие "Прочитаны данные об аналоговых входных сигналах"
    /// </summary>
    protected internal virtual void OnAinInput(int Channel, RTU.Ain.RTUData_AinInput AinInput)
      {
      // This class has no analog read method, so this event is raised only by a derived class that
      // adds one.
      Event_Data_AinInput?.Invoke(Channel, AinInput);
      }
    #endregion

    #region BusPower
    /// <summary>
    /// Событие "Прочитаны данные о встроенном источнике питания"
    /// </summary>
    public event RTU.BusPower.Delegate_RtuData_BusPower Event_Data_BusPower;
    /// <summary>
    /// Событие "Прочитаны данные о встроенном источнике питания"
    /// </summary>
    protected internal virtual void OnBusPower(RTU.BusPower.RtuData_BusPower BusPower)
      {
      // Raised with the built-in power supply data read by an override.
      Event_Data_BusPower?.Invoke(BusPower);
      }
    /// <summary>
    /// Чтение данных о встроенном источнике питания
    /// </summary>
    public virtual bool BusPower_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] BusPower(R) Not supported ...\n");

      return true;
      }
    #endregion
    #region DallasSetup
    /// <summary>
    /// Raised with the temperature-sensor setup read by an override of DallasSetup_Read.
    /// </summary>
    public event RTU.Dallas.Delegate_RtuData_DallasSetup Event_Data_DallasSetup;
    protected internal virtual void OnDallasSetup(RTU.Dallas.RtuData_DallasSetup DallasSetup)
      {
      // With no subscribers this does nothing.
      Event_Data_DallasSetup?.Invoke(DallasSetup);
      }
    public virtual bool DallasSetup_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] DallasSetup(R) Not supported ...\n");

      return true;
      }
    public virtual bool DallasMode_Write(ushort NewSensorMode)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] DallasMode(W) Not supported ...\n");

      return true;
      }
    public virtual bool DallasInterval_Write(ushort NewInterval)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] DallasInterval(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные о серийных номерах датчиков Далласа"
    /// </summary>
    public event RTU.Dallas.Delegate_RtuData_DallasSN Event_Data_DallasConfSN;
    /// <summary>
    /// Событие "Прочитаны данные о серийных номерах датчиков Далласа"
    /// </summary>
    protected internal virtual void OnDallasConfSN(RTU.Dallas.RtuData_DallasSN DallasSN)
      {
      Event_Data_DallasConfSN?.Invoke(DallasSN);
      }
    /// <summary>
    /// Чтение данных о серийных номерах датчиков Далласа
    /// </summary>
    public virtual bool DallasConfSN_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] DallasConfSN(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Запись значения серийного номера в указанный датчик Далласа
    /// </summary>
    /// <param name="SensID">Номер датчика</param>
    /// <param name="NewSN">Новое значение серийного номера</param>
    public virtual bool DallasConfSN_Write(int SensID, ulong NewSN)
      {
      // SensID selects the sensor slot. Neither it nor NewSN is checked here.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] DallasConfSN(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные о найденных серийных номерах датчиков Далласа"
    /// </summary>
    public event RTU.Dallas.Delegate_RtuData_DallasSN Event_Data_DallasFindSN;
    /// <summary>
    /// Событие "Прочитаны данные о найденных серийных номерах датчиков Далласа"
    /// </summary>
    protected internal virtual void OnDallasFindSN(RTU.Dallas.RtuData_DallasSN DallasSN)
      {
      Event_Data_DallasFindSN?.Invoke(DallasSN);
      }
    /// <summary>
    /// Чтение данных о найденных серийных номерах датчиков Далласа
    /// </summary>
    public virtual bool DallasFindSN_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] DallasFindSN(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны текущие значения с датчика Далласа (с монитора)"
    /// </summary>
    public event RTU.Dallas.Delegate_RtuData_DallasOneValue Event_Data_DallasOneValue;
    /// <summary>
    /// Событие "Прочитаны текущие значения с датчика Далласа (с монитора)"
    /// </summary>
    protected internal virtual void OnDallasOneValue(int Channel, RTU.Dallas.RtuData_DallasOneValue DallasOneValue)
      {
      Event_Data_DallasOneValue?.Invoke(Channel, DallasOneValue);
      }
    /// <summary>
    /// Чтение текущих значений с датчика Далласа
    /// </summary>
    public virtual bool DallasMonitor_Read()
      {
      // Reads current values. Results arrive per channel through OnDallasOneValue in an override.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] DallasMonitor(R) Not supported ...\n");

      return true;
      }
    #endregion
    #region Hart
    /// <summary>
    /// Событие "Прочитаны данные о состоянии каналов HART"
    /// </summary>
    public event RTU.Hart.Delegate_RtuData_HartSetup Event_Data_HartSetup;
    /// <summary>
    /// Событие "Прочитаны данные о состоянии каналов HART"
    /// </summary>
    protected internal virtual void OnHartSetup(RTU.Hart.RtuData_HartSetup Data)
      {
      Event_Data_HartSetup?.Invoke(Data);
      }
    public virtual bool HartSetup_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartSetup(R) Not supported ...\n");

      return true;
      }
    public virtual bool HartTerminal_Write(ushort NewTerminal)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartTerminal(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Takes the mode as the typed enum, unlike the other setup writes, which take raw ushort
    /// values.
    /// </summary>
    public virtual bool HartMode_Write(RTU.Hart.RtuData_HartSetup_Modes NewMode)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartMode(W) Not supported ...\n");

      return true;
      }
    public virtual bool HartInterval_Write(ushort NewInterval)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartInterval(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные с монитора HART-каналов"
    /// </summary>
    public event RTU.Hart.Delegate_RtuData_HartMonitor Event_Data_HartMonitor;
    /// <summary>
    /// Событие "Прочитаны данные с монитора HART-каналов"
    /// </summary>
    protected internal virtual void OnHartMonitor(RTU.Hart.RtuData_HartMonitor Monitor)
      {
      Event_Data_HartMonitor?.Invoke(Monitor);
      }
    public virtual bool HartMonitor_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartMonitor(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные о состоянии HART-канала"
    /// </summary>
    public event RTU.Hart.Delegate_RtuData_HartOneSetup Event_Data_HartOneSetup;
    /// <summary>
    /// Событие "Прочитаны данные о состоянии HART-канала"
    /// </summary>
    protected internal virtual void OnHartOneSetup(int ID, RTU.Hart.RtuData_HartOneSetup OneSetup)
      {
      // ID is the HART channel number, passed to handlers unchanged.
      Event_Data_HartOneSetup?.Invoke(ID, OneSetup);
      }
    /// <summary>
    /// Reads one HART channel. An override is expected to raise OnHartOneSetup for that channel.
    /// </summary>
    public virtual bool HartOneSetup_Read(int Channel)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartOneSetup(R) Not supported ...\n");

      return true;
      }
    public virtual bool HartOneSetup_Option_Write(int Channel, ushort HartOneSetup)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartOneSetup.Option(W) Not supported ...\n");

      return true;
      }
    public virtual bool HartOneSetup_CommParam_Write(int Channel, ushort OneCommParam)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartOneSetup.CommParam(W) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// Событие "Прочитаны данные с монитора HART-канала"
    /// </summary>
    public event RTU.Hart.Delegate_RtuData_HartOneMonitor Event_Data_HartOneMonitor;
    /// <summary>
    /// Событие "Прочитаны данные с монитора HART-канала"
    /// </summary>
    protected internal virtual void OnHartOneMonitor(int ID, RTU.Hart.RtuData_HartOneMonitor OneMonitor)
      {
      // Raised with the monitor data for a single HART channel.
      Event_Data_HartOneMonitor?.Invoke(ID, OneMonitor);
      }
    public virtual bool HartOneMonitor_Read(int Channel)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartOneMonitor(W) Not supported ...\n");

      return true;
      }

    /// <summary>
    /// Запись статистики HART-канала
    /// </summary>
    public virtual bool HartOneStat_Write(int ID, uint NewDTC, uint NewTxP, uint NewRxP)
      {
      // Writes the three statistics counters for one channel. All are ignored here.
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] HartOneStat(W) Not supported ...\n");

      return true;
      }
    #endregion
    #region Display
    /// <summary>
    /// Событие "Прочитаны данные с индикатора"
    /// </summary>
    public event RTU.Display.Delegate_RtuData_Display Event_Data_Display;
    /// <summary>
    /// Событие "Прочитаны данные с индикатора"
    /// </summary>
    internal virtual void OnDisplay(RTU.Display.RtuData_Display Display)
      {
      // This method is internal, so only types in this assembly can raise or override it.
      Event_Data_Display?.Invoke(Display);
      }
    public virtual bool Display_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] Display(R) Not supported ...\n");

      return true;
      }
    public virtual bool Display_Options_Write(ushort NewOptions)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] Display_Options(W) Not supported ...\n");

      return true;
      }
    public virtual bool Display_ViewState_Write(ushort ViewState)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] Display_View(W) Not supported ...\n");

      return true;
      }
    public virtual bool Display_Step_Write(ushort Step)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] Display_Step(W) Not supported ...\n");

      return true;
      }
    #endregion
    #region Modem
    /// <summary>
    /// Событие "Прочитаны данные об установках модема"
    /// </summary>
    public event Delegate_RtuData_EspModemSetup Event_Data_EspModemSetup;
    /// <summary>
    /// Событие "Прочитаны данные об установках модема"
    /// </summary>
    protected internal virtual void OnEspModemSetup(RtuData_EspModemSetup EspModemSetup)
      {
      // Raised with the modem setup read by an override of EspModemSetup_Read.
      Event_Data_EspModemSetup?.Invoke(EspModemSetup);
      }
    public virtual bool EspModemSetup_Read()
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] ModemSetup(R) Not supported ...\n");

      return true;
      }
    /// <summary>
    /// NewSetup is a raw ushort setup value. It is not checked here.
    /// </summary>
    public virtual bool EspModemSetup_Write(ushort NewSetup)
      {
      OnLog(FileLog_Levels.Warning, "[Rtu1.Device] ModemSetup(W) Not supported ...\n");

      return true;
      }
    #endregion
  }
}
