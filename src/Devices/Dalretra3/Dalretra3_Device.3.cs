using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Ain;
using MiscLib.FileLogs;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Dalretra3
{
  using CommunicLib.Devices.RTU.Hart;
  using CommunicLib.Devices.RTU3;
  using CommunicLib.Devices.RTU3.Ain;
  using CommunicLib.Devices.RTU3.Bin;
  using CommunicLib.Devices.RTU3.Bout;

  /// <summary class="Dalretra3.Device">
  /// Поддержка работы с "Водохозяйственное оборудование-3", по MODBUS протоколу<br/>
  /// <br/>
  /// Наследование
  /// <br/>
  /// Device                          - Поддержка устройства<br/>
  ///                                 - наследует<br/>
  ///   Connections.LConn             - поддержка основного соединения<br/>
  ///   Devices.Dalretra3.Data          - все данные устройства<br/>
  ///   Protocols.Modbus.IModbusMaster- обмен данными по протоколу MODBUS (Master)<br/><br/>
  /// </summary>
  public partial class Dalretra3_Device : RTU3_Device, IModbusMaster, ITcpClient,
                                IMcuStmAppInfo, 
                                IRtu3Bout, IRtu3Bin, IRtu3Ain
  {
    /// <summary>
    /// Тело потока опроса данных, связанных с прибором
    /// </summary>
    internal override void ThreadAutomaticBody()
    {
      Stopwatch beepTimer = Stopwatch.StartNew();
      // The flag is cleared before the loop, so an exit request made before the thread starts is
      // lost.
      ThreadAutomaticExit = false;

      do
      {
        if (AutomaticEnabled)
        {
          if (LConn.ConnectionIsOpen())
          {
            // Data is cast on every pass; the object must be a Dalretra3Data or the thread ends with
            // an exception.
            Dalretra3Data data = (Dalretra3Data)Data;

            #region Прибор
            if (data.McuStmApp.GroupReadNeed())
            {
              McuStmApp_Read();
              Thread.Sleep(250);
            }
            #endregion
            #region Часы реального времени
            if (data.McuRtt.GroupReadNeed())
            {
              McuRtt_Read();
              Thread.Sleep(250);
            }
            #region Синхронизация с компьютером
            if (data.TimeSynchroEnabled)
            {
              if (data.McuRtt.NeedSync())
              {
                McuRtt_Write(DateTime.Now);
                // Marking the clock group as just read after the write keeps NeedSync from firing
                // again on the next pass.
                data.McuRtt.GroupNowRead();
              }
            }
            #endregion
            #endregion
            if (data.McuRtcCalib.GroupReadNeed()) { McuRtcCalib_Read(); Thread.Sleep(250); }

            // Each per-channel loop reads at most one pending group and then breaks, so a channel
            // list is refreshed one request per pass rather than in a burst.
            for (Int32 i = 0; i < data.Bout_ChannelCount; i++)
            {
              Devices.RTU.Bout.RtuData_BoutOne bout = data.BoutAll[i];
              if (bout.SetupOutput.GroupReadNeed()) { BoutOne_Data_Read(i); Thread.Sleep(250); break; }

              if (bout.ExtSetup.GroupReadNeed()) { BoutOne_ExtSetup_Read(i); Thread.Sleep(250); break; }
              if (bout.AutoSetup.GroupReadNeed()) { BoutOne_AutoSetup_Read(i); Thread.Sleep(250); break; }
            }
            // The continue jumps back to the do-while condition, so a pending PWM setup read skips
            // every later group in this pass and the 200 ms idle pause; the next pass starts again
            // from device info.
            if (data.BoutPwmSetup.GroupReadNeed()) { Bout_PwmSetup_Read(); Thread.Sleep(250); continue; }

            if (data.BinInput.GroupReadNeed()) { BinAll_Input_Read(); Thread.Sleep(250); }
            for (Int32 i = 0; i < data.Bin_ChannelCount; i++)
            {
              Devices.RTU.Bin.RtuData_BinVolumeSetup bin = data.BinAll[i];
              if (bin.GroupReadNeed()) { BinOne_VolumeSetup_Read(i); Thread.Sleep(250); break; }
            }

            for (Int32 i = 0; i < data.Ain_ChannelCount; i++)
            {
              Devices.RTU.Ain.RTUData_AinInput ain = data.AinAll[i];
              if (ain.GroupReadNeed()) { AinOne_Input_Read(i); Thread.Sleep(250); break; }
            }

            #region Dallas
            if (data.DallasSetup.GroupReadNeed()) { DallasSetup_Read(); Thread.Sleep(250); }

            // Element 0 alone decides whether the whole Dallas monitor is read, so the list must
            // hold at least one entry.
            if (data.DallasAllValue[0].GroupReadNeed()) { DallasMonitor_Read(); Thread.Sleep(250); }
            #endregion
            #region Hart
            if (data.HartSetup.GroupReadNeed()) { HartSetup_Read(); Thread.Sleep(250); }

            if (data.HartMonitor.GroupReadNeed()) { HartMonitor_Read(); Thread.Sleep(250); }
            // Per-channel HART groups are polled only after the common HART setup has been read,
            // and a channel's monitor only once its own setup is read and enabled.
            if (data.HartSetup.GroupState == DeviceDataGroupStates.Readed)
            {
              foreach (RtuData_HartOne hart in data.HartAll)
              {
                // Per-channel HART reads are not followed by the 250 ms pause that the other reads
                // use.
                if(hart.Setup.GroupReadNeed()) { HartOneSetup_Read(hart.Setup.Channel); break; }
                else if (hart.Setup.GroupState == DeviceDataGroupStates.Readed && hart.Setup.Enabled)
                {
                  if (hart.Monitor.GroupReadNeed()) { HartOneMonitor_Read(hart.Setup.Channel); break; }
                }
              }
            }

            #endregion

            #region Управление системой
            if (data.BusPower.GroupReadNeed()) { BusPower_Read(); Thread.Sleep(250); }

            if (data.InvFan_Setup.GroupReadNeed()) { InvFan_Setup_Read(); Thread.Sleep(250); }
            if (data.InvFan_PID.GroupReadNeed())
            {
              Boolean rc = InvFan_PID_Read();
              if(!rc)
                data.InvFan_PID.GroupReadInterval = TimeSpan.FromMilliseconds(data.InvFan_PID.Ts);
              Thread.Sleep(250);
            }


            if (data.SwitchFan_Setup.GroupReadNeed()) { SwitchFan_Setup_Read(); Thread.Sleep(250); }
            if (data.SwitchFan_PID.GroupReadNeed()) { SwitchFan_PID_Read(); Thread.Sleep(250); }

            if (data.Ballast_Setup.GroupReadNeed()) { Ballast_Setup_Read(); Thread.Sleep(250); }
            if (data.Ballast_PID.GroupReadNeed()) { Ballast_PID_Read(); Thread.Sleep(250); }

            #endregion
            #region Интерфейс
            if (data.EspModemSetup.GroupReadNeed()) { EspModemSetup_Read(); Thread.Sleep(250); }

            // The display is read while it has never been read, or after a read whose options are
            // not 0xFFFF; once 0xFFFF has been read, it is not polled again.
            if (data.Display.GroupState == DeviceDataGroupStates.NotReaded ||   
                (data.Display.GroupState == DeviceDataGroupStates.Readed && data.Display.Options != 0xFFFF))           
            {
              if (data.Display.GroupReadNeed()) { Display_Read(); Thread.Sleep(250); }
            }
            #endregion
            #region Новый способ
            // Generic setup groups go one per pass as well, with a longer 500 ms pause after each.
            foreach(DeviceData_Setup setup in data.ListSetup)
            {
              if (setup.GroupReadNeed())
              {
                Setup_Read(setup);
                Thread.Sleep(500);
                break;
              }
            }
            #endregion
          }
        }
        // Roughly every 30 s a heartbeat is logged, even when polling is off or the link is
        // closed.
        if (beepTimer.ElapsedMilliseconds >= 30000)
        {
          beepTimer.Restart();
          OnLog(FileLog_Levels.Devel, $"[Dalretra3.Device] AutoThread ... Automatic={AutomaticEnabled}, LConn.IsOpen={LConn.ConnectionIsOpen()}\n");
        }
        // The idle pause keeps the loop from spinning when nothing is due.
        Thread.Sleep(200);

      } while (!ThreadAutomaticExit);
      OnLog(FileLog_Levels.Devel, "[Dalretra3.Device] AutoThread end ...\n");
    }
  }
}
