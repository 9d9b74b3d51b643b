/*
 * Talks to one controller over a TCP link with Modbus ASCII. Each read method fetches a fixed
 * block of holding registers, decodes the big-endian fields into its group of the shared
 * TelridorData object, marks the group Readed or NotReaded and raises that group's event. Each
 * write method packs one value into a big-endian buffer and sends it with
 * WriteMultipleHoldingRegisters. ThreadAutomaticBody calls the read methods when a group reports
 * GroupReadNeed, and RemoteRequest runs one read or write chosen by request type; both paths share
 * Data, ProtMaster and LConn. Reads address slave 0 and writes address CommAddr, and throughout
 * the class a false result from the protocol means success.
 */
using System;

using MiscLib;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;
using MiscLib.Calendars;


using CommunicLib.Devices;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU1.Bout;
using CommunicLib.Devices.RTU1.Bin;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.Telridor.Data;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.Telridor.HR20;
using CommunicLib.Devices.HR20.Data;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.Telridor.Master;
using CommunicLib.Devices.Telridor.Monitor;
using CommunicLib.Devices.BaseData;

using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;

using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;


namespace CommunicLib.Devices.Telridor
{
	//================================================================================================
	//----------------------------------

	/// <summary>
	/// Прибор Котол 
	/// </summary>
	public class Telridor_Device : RTU1_Device, IMcuStmAppInfo, IModbusMaster, ITcpClient, IRtu1Bout, IRtu1Bin
	{
		//-----------------------------
		/// <summary>Пауза печати в логах</summary>
		const int ThreadPrintTick = 30000;	//Период печати

		/// <summary>Тело потока для автоматического цикла опроса
		/// </summary>
		internal override void ThreadAutomaticBody()
		{
			// This stopwatch only paces the debug line at the end of each pass. It is restarted
			// whenever that line is printed, so the line appears about once every ThreadPrintTick
			// milliseconds (30 s).
			var SWP = System.Diagnostics.Stopwatch.StartNew();

			// The flag is cleared on entry so an earlier stop request cannot end this run. The
			// do-while body runs at least once, and the loop ends only after ThreadAutomaticExit
			// becomes true while the thread is running.
			ThreadAutomaticExit = false;
			do
			{
				//-------------------------------------
				if (AutomaticEnabled)
				{
					//----------------
					if (LConn.ConnectionIsOpen())
					{
						//----------------
						var MDS = (TelridorData)Data;

						//----------------
						//Чтение параметров MCU
						if (MDS.McuStmApp.GroupReadNeed())
						{
							// Every successful poll below is followed by a fixed pause, 250 ms
							// here and 500 ms for setups. A pass in which many groups need reading
							// can therefore take several seconds before the 200 ms end-of-pass
							// sleep.
							McuStmApp_Read();
							System.Threading.Thread.Sleep(250);
						}
						if (MDS.McuRtt.GroupReadNeed())
						{
							// This reads the two clock registers into McuRtt. The NeedSync check
							// further down then works on whatever this group holds after the read.
							McuRtt_Read();
							System.Threading.Thread.Sleep(250);

						}
						//Синхронизация MCU_RTT
						if (MDS.TimeSynchroEnabled)
						{
							// The PC's local time is written only when time sync is enabled and
							// the clock group reports NeedSync. Unlike the reads, this write is
							// not followed by a pause.
							if (MDS.McuRtt.NeedSync())
							{
								var RR = McuRtt_Write(DateTime.Now);
								// RR is false when the write succeeded, as everywhere in this
								// class. Only then is GroupNowRead called on the clock group.
								// After a failed write, NeedSync is checked again on the next
								// pass.
								if (!RR)
									MDS.McuRtt.GroupNowRead();
							}
						}
						//MCU_RTC_Calib
						if (MDS.McuRtcCalib.GroupReadNeed())
						{
							// Polls the single signed RTC calibration register when its group asks
							// for a read.
							McuRtcCalib_Read();
							System.Threading.Thread.Sleep(250);

						}

						//----------------
						//Данные выходов
						if (MDS.BoutAll[0].SetupOutput.GroupReadNeed())
						{
							// Channel 0's output group stands in for all channels.
							// BoutAll_Data_Read fetches every channel in one request and sets all
							// their states together, so the channels never drift apart.
							BoutAll_Data_Read();
							System.Threading.Thread.Sleep(250);
						}

						//Расширенные настройки выходов
						if (MDS.BoutAll[0].ExtSetupSupport)
						{
							// The extended PWM output settings are polled only when channel 0
							// reports ExtSetupSupport. On other units, BoutAll_ExtSetup_Read is
							// never called from this loop.
							if (MDS.BoutAll[0].ExtSetup.GroupReadNeed())
							{
								BoutAll_ExtSetup_Read();
								System.Threading.Thread.Sleep(250);
							}
						}

						//----------------
						//Данные счетчиков
						if (MDS.BinAll[0].Volume.GroupReadNeed())
						{
							// Counter values are read whenever channel 0's Volume group needs it.
							// The counter settings ride along with this read instead of being
							// polled separately.
							BinAll_InputVolume_Read();
							if (MDS.BinAll[0].Setup.GroupState != DeviceDataGroupStates.Readed)
							{	//Настройки счетчиков - читать 1 раз
								// The settings are read only while channel 0's Setup state is not
								// Readed. A failed read leaves it NotReaded, so it is retried with
								// the next counter read. After one success, the loop stops reading
								// settings automatically.
								BinAll_Setup_Read();
							}
							System.Threading.Thread.Sleep(250);
						}

						//----------------
						//Данные мониторинга объекта
						if (MDS.Master.GroupReadNeed())
						{
							// Monitor_Read reads from the DateTime register onward. Besides master
							// state and temperatures, it also refreshes McuRtt and the Dallas
							// value groups.
							Monitor_Read();
							System.Threading.Thread.Sleep(250);
						}
						//Данные таймера защиты котла
						if (MDS.Holiday.GroupReadNeed())
						{
							// Polls the stored holiday end timestamp, a single 32-bit value.
							HolidayEnd_Read();
							System.Threading.Thread.Sleep(250);
						}

						//----------------
						//Данные термодатчиков
						//Настройка
						if (MDS.DallasSetup.GroupReadNeed())
						{
							// Polls the Dallas sensor mode, interval and the found and configured
							// sensor counts.
							DallasSetup_Read();
							System.Threading.Thread.Sleep(250);
						}

						//----------------
						//Данные HR20 - Установки
						if (MDS.HR20Setup.GroupReadNeed())
						{
							// Polls the common HR20 settings. Per-device HR20 polling below starts
							// only after this group is Readed.
							HR20Setup_Read();
							System.Threading.Thread.Sleep(250);
						}
						if (MDS.HR20Monitor.GroupReadNeed())
						{
							// Polls the three HR20 summary registers (installed, communicating,
							// needing valve).
							HR20Monitor_Read();
							System.Threading.Thread.Sleep(250);
						}
						//HR20
						if (MDS.HR20Setup.GroupState == DeviceDataGroupStates.Readed)
						{
							// Devices are visited in list order, and the loop breaks right after
							// the first read it issues. So at most one per-device HR20 read
							// happens per pass, and later devices wait until earlier ones no
							// longer need reading.
							foreach (var OneHR20 in MDS.HR20All)
							{
								//Настройка одного HR20
								if (OneHR20.OneSetup.GroupReadNeed())
								{
									// Reads this device's own setup, then breaks. The break keeps
									// the pass short, and the next device is reached on a
									// following pass.
									HR20OneSetup_Read(OneHR20.OneSetup.Channel);
									System.Threading.Thread.Sleep(250);
									break;
								}
								if (OneHR20.OneSetup.GroupState == DeviceDataGroupStates.Readed)
								{
									// A device's monitor data is polled only once its own setup is
									// Readed and has Enabled set. Disabled devices are never
									// monitored automatically.
									if (OneHR20.OneSetup.Enabled)
									{
										//Мониторинг одного HR20
										if (OneHR20.OneMonitor.GroupReadNeed())
										{
											HR20OneMonitor_Read(OneHR20.OneMonitor.Channel);
											System.Threading.Thread.Sleep(250);
											break;
										}
									}
								}

							}
						}

						//----------------
						//BusPower
						if (MDS.BusPower.GroupReadNeed())
						{
							// Polls the bus supply voltage and current.
							BusPower_Read();
							System.Threading.Thread.Sleep(250);
						}

						//----------------
						// GSM-модем
						//Modem Setup
						if (MDS.EspModemSetup.GroupReadNeed())
						{
							// Polls the one modem debug register when its group needs it.
							EspModemSetup_Read();
							System.Threading.Thread.Sleep(250);
						}
						//----------------
						//Display
						if (MDS.Display.GroupState == DeviceDataGroupStates.NotReaded
							|| (MDS.Display.GroupState == DeviceDataGroupStates.Readed && MDS.Display.Options != 0xFFFF))
						{
							// Display polling is allowed when the group is NotReaded, or when it
							// is Readed with Options other than 0xFFFF. Once a read returns
							// Options equal to 0xFFFF, or the group is in any other state,
							// automatic display reads stop. Display_Read through RemoteRequest
							// still works.
							if (MDS.Display.GroupReadNeed())
							{
								Display_Read();
								System.Threading.Thread.Sleep(250);
							}
						}
						//----------------
						//Setup
						foreach (var Setup in MDS.ListSetup)
						{
							// Only the first setup entry that needs a read is fetched, then the
							// loop breaks after a 500 ms pause. A list of N pending setups
							// therefore takes at least N passes to read.
							if (Setup.GroupReadNeed())
							{
								Setup_Read(Setup);
								System.Threading.Thread.Sleep(500);
								break;
							}
						}
						//----------------
					}
				}
				//-------------------------------------
				//Печать отладки
				if (SWP.ElapsedMilliseconds >= ThreadPrintTick)
				{
					// The status line is printed whether or not automatic polling is enabled or
					// the link is open. This makes a stalled or disabled poller visible in the
					// log.
					SWP.Restart();
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] AutoThread ... Automatic={AutomaticEnabled}, LConn.IsOpen={LConn.ConnectionIsOpen()}\n");
				}
				//-------------------------------------
				//Продолжительная задержка в потоке независимо от остатка времени
				System.Threading.Thread.Sleep(200);
                //----------------
            } while (!ThreadAutomaticExit);
			// Logged once the stop flag has ended the loop, after the last pass's 200 ms sleep.
			OnLog(FileLog_Levels.Debug3, "[Telridor.Device] AutoThread end ...\n");
		}
		//-----------------------------
		//=====================================================================
		#region ================= ITcpClient

		public TcpSetup ConnSetup { get; set; }
		/// <summary>Сетевой адрес устройства</summary>
		public byte CommAddr { get; set; }
		#endregion ------------- ITcpClient


		/// <summary>Событие - Запись в лог
		/// </summary>
		public override void OnLog(FileLog_Levels LL, string TT)
		{
			// Messages that lack the "[Telridor.Device]" tag get an empty line on the debugger
			// output first, which separates them visually. Every message, tagged or not, is passed
			// to the base logger unchanged.
			if(!TT.Contains("[Telridor.Device]"))
            {
				System.Diagnostics.Debug.WriteLine("");
            }
			base.OnLog(LL, $"{TT}");
		}
		//--------------------------------------------------
		/// <summary>Устанавливает параметры соединения
		/// </summary>
		public void ConnectionSetup(TcpSetup NewSetup)
		{
			//-------------
			ConnSetup = NewSetup;
			((TcpClientConn)LConn).ConnectionSetup(ConnSetup);
		}
		//-------------------------------------
		/// <summary>Асинхронное открытие соединения с контроллером USB-RTU
		/// </summary>
		public void ConnectionOpenAsync()
		{
			//-------------
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] ConnectionOpenAsync to {ConnSetup}\n");
			// Unlike ConnectionOpen, this does not wait for the Connecting state to end. It starts
			// the protocol as soon as LConn.ConnectionOpen returns false, which this class treats
			// as success.
			var Res = LConn.ConnectionOpen(); //Открытие канала связи
			if (!Res)
			{ //Запуск протокола
				// The protocol master is started only on that success path. After a failed open it
				// is left as it was.
				ProtMaster.ProtStart();
			}
		}
		/// <summary>Open connection and wait for Open complete
		/// </summary>
		public override bool ConnectionOpen()
		{
			//-------------
			//Открытие канала связи
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] ConnectionOpen to {ConnSetup}\n");
			// This stopwatch only measures how long opening took, for the log line below.
			var SWW = System.Diagnostics.Stopwatch.StartNew();

			var Res = LConn.ConnectionOpen();
			// Polls every 100 ms while LineState is Connecting. This method sets no timeout, so a
			// link that stays in Connecting blocks the caller until its state changes.
			while (LConn.LineState == System.Data.ConnectionState.Connecting)
			{
				System.Threading.Thread.Sleep(100);
			}
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] ConnectionOpen State={LConn.LineState} Tick={SWW.ElapsedMilliseconds}\n");
			// As in the async variant, ProtMaster is started only when the open call returned
			// false (success).
			if (!Res)
			{  //Запуск протокола
				ProtMaster.ProtStart();
			}
			// Returns LConn's own result unchanged: false for success, true for failure.
			return Res;
		}
		//--------------------------------------------------------------------------
		internal void RemoteRequest(Telridor_Device_Request DevR)
		{
			// Runs one device operation chosen by RequestType. RequestValue is passed straight to
			// methods whose parameters have different types (enum, uint, ushort, ulong, DateTime,
			// double, DeviceData_Setup, log level). Its content must therefore suit the method the
			// request type selects.
			switch (DevR.RequestType)
			{
				//----------------
				//Команда - Чтение параметров MCU
				case Telridor_Device_RequestTypes.McuStmApp_Read:
					McuStmApp_Read();
					break;
				//Команда - Запись WorkMode в MCU
				case Telridor_Device_RequestTypes.McuWorkMode_Write:
					McuWorkMode_Write(DevR.RequestValue);
					break;
				//Команда - Запись регистра состояния MCU
				case Telridor_Device_RequestTypes.McuCsr_Write:
					// A false result means the CSR write succeeded. The MCU status block is then
					// read back at once so cached status reflects the new register; after a failed
					// write, nothing is reread.
					var RCSR = McuCsr_Write(DevR.RequestValue);
					if (RCSR == false) McuStmApp_Read();
					break;
				//Команда - Чтение данных McuRtt
				case Telridor_Device_RequestTypes.McuRtt_Read:
					McuRtt_Read();
					break;
				//Команда - Запись McuRtt
				case Telridor_Device_RequestTypes.McuRtt_Write:
					McuRtt_Write(DevR.RequestValue);
					break;
				//Команда - Чтение MCU_RTC_Calib
				case Telridor_Device_RequestTypes.McuRtcCalib_Read:
					McuRtcCalib_Read();
					break;
				//Команда - Запись MCU_RTC_Calib
				case Telridor_Device_RequestTypes.McuRtcCalib_Write:
					McuRtcCalib_Write(DevR.RequestValue);
					break;
				//----------------
				//Команда - Чтение данных выходов
				case Telridor_Device_RequestTypes.BoutAll_Read:
					BoutAll_Data_Read();
					break;
				//Команда - Запись выхода Setup
				case Telridor_Device_RequestTypes.BoutOne_Setup_Write:
					// The setup value is cast to uint because BoutOne_Setup_Write writes the whole
					// 32-bit setup word for the channel.
					BoutOne_Setup_Write(DevR.Channel, (uint)DevR.RequestValue);
					break;
				//Команда - Запись выхода Output
				case Telridor_Device_RequestTypes.BoutOne_Output_Write:
					BoutOne_Output_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись выхода TotalTime
				case Telridor_Device_RequestTypes.BoutOne_TotalTime_Write:
					BoutOne_TotalTime_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись выхода Times
				case Telridor_Device_RequestTypes.BoutOne_Times_Write:
					BoutOne_Times_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Чтение данных расширенных настроек выходов
				case Telridor_Device_RequestTypes.BoutAll_ExtSetup_Read:
					BoutAll_ExtSetup_Read();
					break;
				//Команда - Запись расширенных настроек выхода PwmSpeed
				case Telridor_Device_RequestTypes.BoutAll_ExtSetup_Speed_Write:
					// This request type is routed to the per-channel PwmSpeed write, using
					// DevR.Channel to pick the output.
					BoutOne_PwmSpeed_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Чтение Bout_PwmSetup
				case Telridor_Device_RequestTypes.Bout_PwmSetup_Read:
					Bout_PwmSetup_Read();
					break;
				//Команда - Запись Bout_PwmSetup.Freq
				case Telridor_Device_RequestTypes.Bout_PwmFreq_Write:
					Bout_PwmSetup_Freq_Write(DevR.RequestValue);
					break;
				//----------------
				//Команда - Чтение данных счетчиков
				case Telridor_Device_RequestTypes.BinAll_InputVolume_Read:
					BinAll_InputVolume_Read();
					break;
				//Команда - Чтение данных настроек счетчиков
				case Telridor_Device_RequestTypes.BinAll_Setup_Read:
					BinAll_Setup_Read();
					break;
				//Команда - Запись счетчика
				case Telridor_Device_RequestTypes.BinOne_Volume_Write:
					BinOne_Volume_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись Inc
				case Telridor_Device_RequestTypes.BinOne_Increment_Write:
					BinOne_Inc_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись Top
				case Telridor_Device_RequestTypes.BinOne_Top_Write:
					BinOne_Top_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись Filter
				case Telridor_Device_RequestTypes.BinOne_Filter_Write:
					BinOne_Filter_Write(DevR.Channel, DevR.RequestValue);
					break;

				//----------------
				//Команда - Чтение данных термодатчиков - Настройка
				case Telridor_Device_RequestTypes.DallasSetup_Read:
					DallasSetup_Read();
					break;
				//Команда - Чтение данных термодатчиков - SN по Find
				case Telridor_Device_RequestTypes.DallasFindSN_Read:
					DallasFindSN_Read();
					break;
				//Команда - Чтение данных термодатчиков - SN по Conf
				case Telridor_Device_RequestTypes.DallasConfSN_Read:
					DallasConfSN_Read();
					break;
				case Telridor_Device_RequestTypes.DallasMode_Write:
					DallasMode_Write(DevR.RequestValue);
					break;
				case Telridor_Device_RequestTypes.DallasInterval_Write:
					DallasInterval_Write(DevR.RequestValue);
					break;
				case Telridor_Device_RequestTypes.DallasConfSN_Write:
					DallasConfSN_Write(DevR.Channel, DevR.RequestValue);
					break;
				//----------------
				//Команда - Чтение данных HR20 - Установки
				case Telridor_Device_RequestTypes.HR20Setup_Read:
					HR20Setup_Read();
					break;
				//Команда - Запись HR20_Terminal
				case Telridor_Device_RequestTypes.HR20Setup_Terminal_Write:
					HR20Setup_Terminal_Write(DevR.RequestValue);
					break;
				//Команда - Запись режима HR20 MasterMode
				case Telridor_Device_RequestTypes.HR20Setup_Mode_Write:
					HR20Setup_Mode_Write(DevR.RequestValue);
					break;
				//Команда - Запись интервала обмена HR20 
				case Telridor_Device_RequestTypes.HR20Setup_Mode_Interval:
					HR20Setup_Interval_Write(DevR.RequestValue);
					break;
				//Команда - Чтение данных HR20 - моиторинг
				case Telridor_Device_RequestTypes.HR20Monitor_Read:
					HR20Monitor_Read();
					break;

				//Команда - Чтение данных HR20ONE - Установки
				case Telridor_Device_RequestTypes.HR20OneSetup_Read:
					HR20OneSetup_Read(DevR.Channel);
					break;
				//Команда - Запись HR20OneOption
				case Telridor_Device_RequestTypes.HR20OneSetup_Option_Write:
					HR20OneSetup_Option_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись HR20OneCommParam
				case Telridor_Device_RequestTypes.HR20OneSetup_CommParam_Write:
					HR20OneSetup_CommParam_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Чтение данных HR20ONE - мониторинг
				case Telridor_Device_RequestTypes.HR20One_Monitor_Read:
					HR20OneMonitor_Read(DevR.Channel);
					break;
				//Команда - Запись HR20OneTempWanted
				case Telridor_Device_RequestTypes.HR20One_TempWanted_Write:
					HR20One_TempWanted_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись HR20OneValve
				case Telridor_Device_RequestTypes.HR20One_Valve_Write:
					HR20One_Valve_Write(DevR.Channel, DevR.RequestValue);
					break;
				//Команда - Запись HR20OneMcuCsr
				case Telridor_Device_RequestTypes.HR20One_McuCsr_Write:
					HR20One_McuCsr_Write(DevR.Channel, DevR.RequestValue);
					break;
				case Telridor_Device_RequestTypes.HR20One_State_Write:
					HR20One_State_Write(DevR.Channel, DevR.RequestValue);
					break;
				case Telridor_Device_RequestTypes.HR20One_WorkMode_Write:
					HR20One_WorkMode_Write(DevR.Channel, DevR.RequestValue);
					break;
				//----------------
				//Команда - Чтение BusPower
				case Telridor_Device_RequestTypes.BusPower_Read:
					BusPower_Read();
					break;
				//----------------
				//Команда - Чтение всех настроек
				case Telridor_Device_RequestTypes.SetupAll_Read:
					SetupAll_Read();
					break;
				//Команда - Чтение настроек GSM-модема
				case Telridor_Device_RequestTypes.EspModem_Read:
					EspModemSetup_Read();
					break;
				//Команда - Запись настроек GSM-модема
				case Telridor_Device_RequestTypes.EspModem_Setup_Write:
					// Same pattern as the CSR case: after a successful modem setup write (false),
					// the modem register is read back right away.
					if (EspModemSetup_Write(DevR.RequestValue) == false)
						EspModemSetup_Read();
					break;
				//Команда - Чтение данных Display_Read
				case Telridor_Device_RequestTypes.Display_Read:
					Display_Read();
					break;
				//Команда - Запись Display_Write
				case Telridor_Device_RequestTypes.Display_Options_Write:
					Display_Options_Write(DevR.RequestValue);
					break;
				//Команда - Запись Display_ViewState_Write
				case Telridor_Device_RequestTypes.Display_ViewState_Write:
					Display_ViewState_Write(DevR.RequestValue);
					break;
				//Команда - Запись Display_Step_Write
				case Telridor_Device_RequestTypes.Display_Step_Write:
					Display_Step_Write(DevR.RequestValue);
					break;

				//Команда - чтение одного Setup
				case Telridor_Device_RequestTypes.SetupOne_Read:
					Setup_Read(DevR.RequestValue);
					break;
				//Команда - запись одного Setup
				case Telridor_Device_RequestTypes.SetupOne_Write:
					// `as` gives null when RequestValue is not a DeviceData_Setup. Such requests
					// are dropped without a log entry or an exchange.
					var SetWR = DevR.RequestValue as DeviceData_Setup;
					if (SetWR != null)
					{
						Setup_Write(SetWR);
					}
					break;
				//----------------
				//Команда - Уровень отладочных сообщений устройства
				case Telridor_Device_RequestTypes.DeviceLogLevel:
					// The three log-level requests change only local settings and send nothing to
					// the device. This one sets the device's own level.
					LogLevel = DevR.RequestValue;
					break;
				//Команда - Уровень отладочных сообщений протокола
				case Telridor_Device_RequestTypes.ProtocolLogLevel:
					// Sets the log level of the Modbus master.
					ProtMaster.LogLevel = DevR.RequestValue;
					break;
				//Команда - Уровень отладочных сообщений соединения
				case Telridor_Device_RequestTypes.ConnectionLogLevel:
					// Sets the log level of the TCP connection.
					LConn.LogLevel = DevR.RequestValue;
					break;
				case Telridor_Device_RequestTypes.MasterMonitor_Read:
					Monitor_Read();
					break;
				case Telridor_Device_RequestTypes.HolidayEnd_Read:
					HolidayEnd_Read();
					break;

				//----------------
				//Default
				default:
					// Unknown request types are logged at Error level and nothing is sent.
					OnLog(FileLog_Levels.Error, $"[Telridor.Device] RemoteRequest unknown {DevR}\n");
					break;
			}
		}

		//=================================================================
		/// <summary>Constructor
		/// </summary>
		public Telridor_Device()
		{
			//--------------
			DeviceName = "Telridor.Device";
			// The log call runs before LConn and ProtMaster exist, so it depends only on the base
			// logger.
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Constructor ...\n");
			//===================================
			//Создаем соединение
			LConn = LineConnection.Create(LineConnection_Types.TcpClient);

			// The Modbus master is given the connection created just above, so every exchange in
			// this class goes over that one link. It logs only errors by default; RemoteRequest
			// can change its level later.
			ProtMaster = new ModbusAsciiMaster() 
			{ 
				LogLevel = FileLog_Levels.Error,
				LConn = LConn, 
				CommTimeout = 2500,
				RetryCount = 1
			};

			//----------
			Data = new TelridorData();
			//----------
		}


		//================================================================================
		//================================================================================
		/// <summary>чтение статусных параметров MCU
		/// </summary>
		public override bool McuStmApp_Read()
		{
			// Res starts false but is always overwritten by the protocol call below.
			bool Res = false;
			var DD = ((TelridorData)Data).McuStmApp;

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.MCU_WorkMode;
			// Ten registers: eight 16-bit fields (WorkMode, Version, SR, Vdd, Temperature,
			// FreeMemory, Heap, ResetCount) plus the 32-bit RunTime, which takes two.
			ushort RegCount = 10;

			// SndCount counts attempts. It is incremented before sending, so it grows whether or
			// not the read succeeds.
			DD.Stat.SndCount++;
			// Reads always address slave 0, while writes in this class use CommAddr.
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				// The reply buffer is big-endian and disposed when the block ends. All decoding
				// must happen inside this using block.
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] McuStmApp(R) Dump:{Buff}\n");
					//----------
					int of = 3;

					// Decoding starts at offset 3, past the slave address, function code and byte
					// count that precede the register data in a Modbus read reply. `of` then
					// advances by 2 for each 16-bit field and by 4 for each 32-bit field.
					DD.WorkMode = (Mcu.McuWorkMode.DeviceData_McuWorkModes)Buff.GetUInt16(of);
					of += 2;

					// The single version register is turned into the Version RAW value by
					// McuVersionBuild, not stored directly.
					DD.Version.RAW = Mcu.McuVersion.DeviceData_McuVersion.McuVersionBuild(Buff.GetUInt16(of));
					of += 2;

					DD.McuSR.RawSR = Buff.GetUInt16(of);
					of += 2;

                    DD.Vdd = Buff.GetInt16(of);
                    of += 2;

                    DD.Temperature = Buff.GetInt16(of);
                    of += 2;
					DD.FreeMemory = Buff.GetUInt16(of);
					of += 2;

					DD.Heap = Buff.GetUInt16(of);
					of += 2;

					DD.ResetCount = Buff.GetUInt16(of);
					of += 2;
					// RunTime is the last field. Its four bytes end the 20-byte data area at
					// offset 22 (3 + 20 - 1).
					DD.RunTime = Buff.GetUInt32(of);
					of += 4;
					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					// Version and McuSR are groups of their own, so they are marked Readed
					// separately. Otherwise they would keep their old state after a good read.
					DD.Version.GroupStateNow(DeviceDataGroupStates.Readed);
					DD.McuSR.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] McuStm(R) OK, {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				// On failure the parent group and both sub-groups are marked NotReaded. The
				// OnMcuStmApp event is raised on this path too, so listeners also see failed
				// reads.
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				DD.Version.GroupStateNow(DeviceDataGroupStates.NotReaded);
				DD.McuSR.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] McuStm(R) Error\n");
			}

			//Событие - Получены данные по - McuStmApp
			OnMcuStmApp(DD);
			// Returns the protocol result: false after a good read, true after a failed one.
			return Res;
		}

		/// <summary>запись регистра WorkMode
		/// </summary>
		public override bool McuWorkMode_Write(Mcu.McuWorkMode.DeviceData_McuWorkModes NewWorkMode)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] WorkMode(W) {NewWorkMode}\n");
			// Res is set to true here but is always overwritten by RegisterWrite.
			bool Res = true;

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.MCU_WorkMode;
			// One register. The enum value is sent as its 16-bit numeric code.
			ushort RegCount = 1;

			//-----------
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, (ushort)NewWorkMode);

				// Writes use CommAddr as the slave address, unlike the reads, which use 0.
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				// A false result means the device accepted the write.
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] WorkMode(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device].WorkMode(W) Error\n");
			}

			//-----------
			return Res;
		}

		//================================================================================

		/// <summary>запись регистра Csr
		/// </summary>
		public override bool McuCsr_Write(int RegValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] McuStmSR(W) CSR={RegValue}\n");
			// Res is set to true here but is always overwritten by RegisterWrite.
			bool Res = true;

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.MCU_SR;
			ushort RegCount = 1;
			//-----------
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// The int is cast to short, so only its low 16 bits are sent. For example, 0x12345
				// goes out as 0x2345.
				Buff.SetInt16(0, (short)RegValue);

				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] McuStmSR(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] McuStmSR(W) Error\n");
			}
			return Res;
		}

		/// <summary>чтение данных McuRtt
		/// </summary>
		public override bool McuRtt_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).McuRtt;

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.DateTime;
			// Two registers hold the 32-bit clock count DTC. Monitor_Read reads the same value at
			// the start of its larger block.
			ushort RegCount = 2;

			//-----------
			DD.Stat.SndCount++;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] McuRtt(R) OK, Dump:{Buff}\n");
					//----------
					int of = 3;
					// DTC is the raw 32-bit count. Conversion to a date is left to the McuRtt
					// object.
					DD.DTC = Buff.GetUInt32(of);
					of += 4;
					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] McuRtt(R) {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				// A failed read marks the clock NotReaded, and OnData_McuRtt is still raised.
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] McuRtt(R) Error\n");
			}
			//Событие - - McuRtt - Данные получены
			OnData_McuRtt(DD);
			return Res;
		}

		/// <summary>запись регистра McuRtt
		/// </summary>
		public override bool McuRtt_Write(DateTime DTS)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] McuRtt(W) {DTS:s}\n");
			// The clock group is fetched so it can be updated when the write succeeds.
			var DD = ((TelridorData)Data).McuRtt;
			bool Res = true;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.DateTime;
			ushort RegCount = 2;

			//-----------
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				//Кодирование секунд в NSF-2000 - секунд с 01-01-2000
				Buff.SetUInt32(
					0,
					NSF2K.DateTime2NSF2K(DTS));

				// The 32-bit count fills both registers, high word first, because the buffer is
				// big-endian.
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] McuRtt(W) OK\n");
				// GroupNowRead is called only after a successful write. After a failure the group
				// is left as it was, so the polling loop's NeedSync check can trigger another
				// attempt.
				DD.GroupNowRead(); //По статусу команды стираем DD.NeedSync = false;
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] McuRtt(W) Error\n");
			}
			return Res;
		}

		/// <summary>чтение данных McuRtcCalib
		/// </summary>
		public override bool McuRtcCalib_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).McuRtcCalib;

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.MCU_RtcCal;
			// One signed register holds the RTC calibration value.
			ushort RegCount = 1;

			//-----------
			DD.Stat.SndCount++;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] McuRtcCalib(R) OK, Dump:{Buff}\n");

					//----------
					int of = 3;
					// Read as Int16, so negative calibration values come back with their sign.
					DD.RTC_Cal = Buff.GetInt16(of);
					of += 2;

					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] McuRtcCalib(R) OK, {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] McuRtcCalib(R) Error\n");
			}

			//Событие - - McuRtcCalib - Данные получены
			OnMcuRtcCalib(DD);
			return Res;
		}

		/// <summary>запись регистра McuRtcCalib
		/// </summary>
		public override bool McuRtcCalib_Write(short NewCal)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] McuRtcCalib(W) Cal={NewCal}\n");
			bool Res = true;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.MCU_RtcCal;
			ushort RegCount = 1;

			//-----------
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// The same register is written as a signed 16-bit value, matching how it is read.
				Buff.SetInt16(0, NewCal);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] McuRtcCalib(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] McuRtcCalib(W) Error\n");
			}

			return Res;
		}

		/// <summary>чтение данных BusPower
		/// </summary>
		public override bool BusPower_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).BusPower;

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Bus_Vdd;
			// Two signed registers: Bus_Vdd first, then Bus_Idd.
			ushort RegCount = 2;

			//-----------
			DD.Stat.SndCount++;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] PWR(R) Dump:{Buff}\n");

					//----------
					int of = 3;
					// Both values are kept raw. Any scaling to volts or amps is left to the
					// BusPower object.
					DD.Bus_Vdd = Buff.GetInt16(of);
					of += 2;

					DD.Bus_Idd = Buff.GetInt16(of);
					of += 2;
					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] PWR(R) OK, BusPower {DD} Stat={DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] PWR(R) Error\n");
			}

			//Событие - - BusPower - Данные получены
			OnBusPower(DD);
			return Res;
		}


		//================================================================================

		/// <summary>Чтение всех данных по выходам
		/// </summary>
		public override bool BoutAll_Data_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).BoutAll;

			// Every channel's SndCount is incremented, because one request serves all channels.
			for (int i = 0; i < ((TelridorData)Data).Bout_ChannelCount; i++)
			{
				DD[i].SetupOutput.Stat.SndCount++;
			}

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.BoutA_Setup;
			// Fields are laid out by kind, not by channel: all 32-bit Setup words, then all 16-bit
			// Outputs, then all 32-bit OnTotalTime, then all 32-bit OnTimes. That is 7 registers
			// per channel, so 28 registers fit four channels. The loops use Bout_ChannelCount, and
			// that count has to match this layout.
			ushort RegCount = 28;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] BoutAll(R) Dump:{Buff}\n");
					//--------
					int Offs = 3;
					//SetupOutput - 4 шт Uint32
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						// With four channels, Setup words sit at bytes 3-18. Each channel also
						// gets its index written into Channel here.
						DD[j].SetupOutput.Channel = j;
						DD[j].SetupOutput.Setup = 
							(RtuData_BoutSetups)Buff.GetUInt32(Offs);
						Offs += 4;
					}
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						// With four channels, Output values occupy bytes 19-26, right after the
						// Setup block.
						DD[j].SetupOutput.Output = Buff.GetUInt16(Offs);
						Offs += 2;
					}
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						// With four channels, OnTotalTime occupies bytes 27-42.
						DD[j].SetupOutput.OnTotalTime = Buff.GetUInt32(Offs);
						Offs += 4;
					}
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						// With four channels, OnTimes occupies bytes 43-58, the last of the 56
						// data bytes.
						DD[j].SetupOutput.OnTimes = Buff.GetUInt32(Offs);
						Offs += 4;
					}
					//---------
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						// Each channel is marked Readed only after every field has been decoded.
						DD[j].SetupOutput.GroupStateNow(DeviceDataGroupStates.Readed);
						OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] BoutAll(R) ID={j} Setup={DD[j].SetupOutput.Setup} Stat {DD[j].SetupOutput.Stat}\n");
					}
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BoutAll(R) OK Stat {DD[0].SetupOutput.Stat}\n");
				}
			}
			else
			{
				for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
				{
					// A failed read marks every channel NotReaded, since they share one request.
					DD[j].SetupOutput.GroupStateNow(DeviceDataGroupStates.NotReaded);
				}
				OnLog(FileLog_Levels.Error, "[Telridor.Device] BoutAll(R) Error\n");
			}
			//---------
			//Событие - - Выход - Получено состояние
			for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
			{
				// The per-channel event is raised for every channel on both paths, so listeners
				// always get one call per channel.
				OnBoutOne_SetupOutput(j, DD[j].SetupOutput);
			}
			return Res;
		}

		/// <summary>запись выхода Setup
		/// </summary>
		public override bool BoutOne_Setup_Write(int Channel, uint NewSetup)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BoutOne_Setup(W) ID={Channel} NewSetup={NewSetup}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.BoutA_Setup + 2 * Channel);
			// Each setup word is 32 bits, so the address is BoutA_Setup + 2 * Channel with two
			// registers. For example, channel 2 writes BoutA_Setup + 4 and BoutA_Setup + 5.
			ushort RegCount = 2;

			//----------
			bool Res = true;
			// The buffer is sized 2 bytes per register, 4 bytes here. The big-endian layout puts
			// the high word in the lower register.
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				//Параметр NewSetup - это RtuData_BoutSetups
				Buff.SetUInt32(0, NewSetup);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] BoutSetup(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] BoutSetup(W) Error\n");
			}
			return Res;
		}

		/// <summary>запись выхода Output
		/// </summary>
		public override bool BoutOne_Output_Write(int Channel, ushort Value)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Bout.Output(W) ID={Channel} Value={Value}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.BoutA_Output + Channel);
			// Outputs are one register each, so channel N writes BoutA_Output + N. Channel 3
			// writes BoutA_Output + 3.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, Value);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Bout.Output(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Bout.Output(W) Error\n");
			}
			return Res;
		}

		/// <summary>запись выхода TotalTime
		/// </summary>
		public override bool BoutOne_TotalTime_Write(int Channel, uint NewValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Bout.TotalTime(W) ID={Channel} Value={NewValue}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.BoutA_OnTotalTime + 2 * Channel);
			// OnTotalTime values are 32-bit, so channel N starts at BoutA_OnTotalTime + 2 * N and
			// spans two registers.
			ushort RegCount = 2;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// The uint is written big-endian: the high 16 bits go to the first register.
				Buff.SetUInt32(0, NewValue);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Bout.TotalTime(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Bout.TotalTime(W) Error\n");
			}
			return Res;
		}

		/// <summary>запись выхода Times
		/// </summary>
		public override bool BoutOne_Times_Write(int Channel, uint NewValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Bout.Times(W) ID={Channel} Value={NewValue}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.BoutA_OnTimes + 2 * Channel);
			// OnTimes is also 32-bit per channel. Channel 1 writes BoutA_OnTimes + 2 and + 3.
			ushort RegCount = 2;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt32(0, NewValue);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Bout.Times(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Bout.Times(W) Error\n");
			}
			return Res;
		}

		/// <summary>чтение всех данных по расширенным настройкам выходов
		/// </summary>
		public override bool BoutAll_ExtSetup_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).BoutAll;

			for (int i = 0; i < ((TelridorData)Data).Bout_ChannelCount; i++)
			{
				// As with the output data, one request covers every channel's extended settings,
				// so each channel's counter is incremented.
				DD[i].ExtSetup.Stat.SndCount++;
			}

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.BoutA_Min;
			// Again grouped by field: all PwmMin, then all PwmMax, then all PwmSpeed (one register
			// each), then all 32-bit PwmOutTick. That is 5 registers per channel, so 20 fit four
			// channels.
			ushort RegCount = 20;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] BoutAll_ExtSetup(R) Dump:{Buff}\n");
					//--------
					int Offs = 3;
					//PwmMin
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						DD[j].ExtSetup.Channel = j;
						// With four channels, PwmMin is bytes 3-10, PwmMax 11-18, PwmSpeed 19-26
						// and PwmOutTick 27-42.
						DD[j].ExtSetup.PwmMin = Buff.GetUInt16(Offs);
						Offs += 2;
					}
					//PwmMax
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						DD[j].ExtSetup.PwmMax = Buff.GetUInt16(Offs);
						Offs += 2;
					}
					//PwmSpeed
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						DD[j].ExtSetup.PwmSpeed = Buff.GetUInt16(Offs);
						Offs += 2;
					}
					//PwmOutTick
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						// PwmOutTick takes four bytes per channel, so the offset steps by 4 here
						// instead of 2.
						DD[j].ExtSetup.PwmOutTick = Buff.GetUInt32(Offs);
						Offs += 4;
					}

					//---------
					for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
					{
						DD[j].ExtSetup.GroupStateNow(DeviceDataGroupStates.Readed);
						OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] BoutAll_ExtSetup(R) ID={j} Stat {DD[j].ExtSetup.Stat}\n");
					}
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BoutAll_ExtSetup(R) OK, Stat {DD[0].ExtSetup.Stat}\n");
				}
			}
			else
			{
				for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
				{
					// A failed read marks every channel's extended settings NotReaded.
					DD[j].ExtSetup.GroupStateNow(DeviceDataGroupStates.NotReaded);
				}
				OnLog(FileLog_Levels.Error, "[Telridor.Device] BoutAll_ExtSetup(R) Error\n");
			}
			//---------
			//Событие - - BoutOne_ExtSetup
			for (int j = 0; j < ((TelridorData)Data).Bout_ChannelCount; j++)
			{
				// Raised for every channel, whatever the outcome.
				OnBoutOne_ExtSetup(j, DD[j].ExtSetup);
			}
			return Res;
		}

		/// <summary>запись BoutPwmMax
		/// </summary>
		public override bool BoutOne_PwmMax_Write(int Channel, ushort NewValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BoutOne_PwmMax(W) ID={Channel} Value={NewValue}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.BoutA_Max + Channel);
			// One register per channel at BoutA_Max + Channel. Channel 0 writes BoutA_Max itself.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewValue);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] BoutOne_PwmMax(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] BoutOne_PwmMax(W) Error\n");
			}
			return Res;
		}

		/// <summary>запись BoutPwmSpeed
		/// </summary>
		public override bool BoutOne_PwmSpeed_Write(int Channel, ushort NewValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BoutOne_PwmSpeed(W) ID={Channel} Value={NewValue}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.BoutA_Speed + Channel);
			// One register per channel at BoutA_Speed + Channel. RemoteRequest reaches this
			// through BoutAll_ExtSetup_Speed_Write.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewValue);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] BoutOne_PwmSpeed(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] BoutOne_PwmSpeed(W) Error\n");
			}
			return Res;
		}

		/// <summary>чтение Bout_PwmSetup - настроек ШИМ
		/// </summary>
		public override bool Bout_PwmSetup_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).BoutPwmSetup;

			// Unlike the per-channel groups, the PWM setup is one object with a single counter.
			DD.Stat.SndCount++;

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.BoutPwmFreq;
			// One register, the PWM frequency held in BoutPwmSetup, read from BoutPwmFreq.
			ushort RegCount = 1;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] Bout_PwmSetup(R) Dump:{Buff}\n");
					//---------
					int Offs = 3;
					// Stored as an unsigned 16-bit value. The unit is whatever the device uses; it
					// is not converted here.
					DD.Freq = Buff.GetUInt16(Offs);
					Offs += 2;
					//---------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Bout_PwmSetup(R) OK, Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Bout_PwmSetup(R) Error\n");
			}
			//---------
			//Событие - - Bout_PwmSetup
			OnBout_PwmSetup(DD);
			return Res;
		}

		/// <summary>запись Bout_PwmSetup.Freq
		/// </summary>
		public override bool Bout_PwmSetup_Freq_Write(ushort NewFreq)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Bout.PwmFreq(W) Value={NewFreq}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.BoutPwmFreq;
			// Writes the same single register that Bout_PwmSetup_Read reads.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewFreq);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Bout.PwmFreq(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Bout.PwmFreq(W) Error\n");
			}
			return Res;
		}

		//================================================================================
		/// <summary>чтение входных значений
		/// </summary>
		public override bool BinAll_InputVolume_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).BinAll;

			//Statictic
			for (int i = 0; i < ((TelridorData)Data).Bin_ChannelCount; i++)
			{
				// One request covers all counter channels, so each channel's counter is
				// incremented.
				DD[i].Volume.Stat.SndCount++;
			}
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Bin0IV;
			// All 16-bit RAW2 values come first, then all 64-bit Cnt values, 5 registers per
			// channel. So 30 registers match six channels. With six channels, RAW2 fills bytes
			// 3-14 and Cnt bytes 15-62; the loops run Bin_ChannelCount times, and that count must
			// match.
			ushort RegCount = 30;

			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			//---------
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] BinAll_InputVolume(R) Dump:{Buff}\n");
					//--------
					int Offs = 3;
					//RAW2
					for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
					{
						DD[j].Volume.Channel = j;
						// Each channel also gets its index in Volume.Channel here, before its
						// state is set.
						DD[j].Volume.RAW2 = Buff.GetUInt16(Offs);
						Offs += 2;
					}
					//Cnt - 4 шт UInt64
					for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
					{
						// Each Cnt spans four registers, decoded big-endian as one 64-bit value.
						DD[j].Volume.Cnt = Buff.GetUInt64(Offs);
						Offs += 8;
					}
					//---------
					for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
					{
						// States are set only after both field runs have been decoded for every
						// channel.
						DD[j].Volume.GroupStateNow(DeviceDataGroupStates.Readed);
					}
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BinAll_InputVolume(R) OK Stat {DD[0].Volume.Stat}\n");
				}
			}
			else
			{
				for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
				{
					// A failed read marks every channel's Volume NotReaded. The polling loop then
					// retries on a later pass once GroupReadNeed asks again.
					DD[j].Volume.GroupStateNow(DeviceDataGroupStates.NotReaded);
				}
				OnLog(FileLog_Levels.Error, "[Telridor.Device] BinAll_InputVolume(R) Error\n");
			}
			//---------
			//Событие - получены входные данные
			for (int i = 0; i < ((TelridorData)Data).Bin_ChannelCount; i++)
			{
				// The value event fires for every channel on both paths.
				OnBinInputVolume(i, DD[i].Volume);
			}
			return Res;
		}

		/// <summary>чтение настроек счетчиков
		/// </summary>
		public override bool BinAll_Setup_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).BinAll;

			//Statictic
			for (int i = 0; i < ((TelridorData)Data).Bin_ChannelCount; i++)
			{
				DD[i].Setup.Stat.SndCount++;
			}
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Bin0Flt;
			// Fields come in three runs: 16-bit Filter for each channel, then 64-bit Inc, then
			// 64-bit Top. That is 9 registers per channel, so 54 match six channels. With six
			// channels, Filter is bytes 3-14, Inc 15-62 and Top 63-110.
			ushort RegCount = 54;

			//-----------

			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] BinAll_Setup(R) Dump:{Buff}\n");
					//--------
					int Offs = 3;
					//Filters
					for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
					{
						DD[j].Setup.Channel = j;
						// Filter takes one register, so the offset steps by 2 here. The Inc and
						// Top loops step by 8.
						DD[j].Setup.Filter = Buff.GetUInt16(Offs);
						Offs += 2;
					}
					//Inc - 4 шт UInt64
					for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
					{
						DD[j].Setup.Inc = Buff.GetUInt64(Offs);
						Offs += 8;
					}
					//Top - 4 шт UInt64
					for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
					{
						DD[j].Setup.Top = Buff.GetUInt64(Offs);
						Offs += 8;
					}
					//---------
					for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
					{
						DD[j].Setup.GroupStateNow(DeviceDataGroupStates.Readed);
						// This OK line is logged once per channel, inside the loop. The summary
						// line follows after it.
						OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BinAll_Setup(R) OK\n");
					}
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] BinAll_Setup(R) OK, Stat={DD[0].Setup.Stat}\n");
				}
			}
			else
			{
				for (int j = 0; j < ((TelridorData)Data).Bin_ChannelCount; j++)
				{
					// Leaving the settings NotReaded after a failure is what lets the polling loop
					// retry them with the next counter read.
					DD[j].Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
				}
				OnLog(FileLog_Levels.Error, "[Telridor.Device] BinAll_Setup(R) Error\n");
			}
			//---------
			//Событие - получены настройки счетчиков
			for (int i = 0; i < ((TelridorData)Data).Bin_ChannelCount; i++)
			{
				// Raised for every channel whatever the result, carrying the current Setup object.
				OnBinSetup(i, DD[i].Setup);
			}
			return Res;
		}

		/// <summary>запись счетчика
		/// </summary>
		public override bool BinOne_Volume_Write(int Channel, ulong NewCnt)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device].BinCnt(W) ID={Channel} Value={NewCnt}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.Bin0Cnt + 4 * Channel);
			// Counters are 64-bit, so channel N starts at Bin0Cnt + 4 * N and spans four
			// registers. Channel 3 writes Bin0Cnt + 12 through + 15.
			ushort RegCount = 4;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// The 64-bit value is written big-endian, most significant word first, as the read
				// side expects.
				Buff.SetUInt64(0, NewCnt);
				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device].BinCnt(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device].BinCnt(W) Error\n");
			}
			return Res;
		}

		/// <summary>запись Filter
		/// </summary>
		public override bool BinOne_Filter_Write(int Channel, ushort NewFilter)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device].BinFlt(W) ID={Channel} Value={NewFilter}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.Bin0Flt + Channel);
			// Filters are one register each at Bin0Flt + Channel. Bin0Flt is also where
			// BinAll_Setup_Read starts its block.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewFilter);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device].BinFlt(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device].BinFlt(W) Error\n");
			}
			return Res;
		}
		/// <summary>запись BinOne_Inc_Write
		/// </summary>
		public override bool BinOne_Inc_Write(int Channel, ulong NewInc)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device].BinInc(W) ID={Channel} Value={NewInc}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.Bin0Inc + 4 * Channel);
			// Increment values are 64-bit, so channel N starts at Bin0Inc + 4 * N.
			ushort RegCount = 4;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt64(0, NewInc);
				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device].BinInc(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device].BinInc(W) Error\n");
			}
			return Res;
		}

		/// <summary>запись BinOne_Top_Write
		/// </summary>
		public override bool BinOne_Top_Write(int Channel, ulong NewTop)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device].BinTop(W) ID={Channel} Value={NewTop}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.Bin0Top + 4 * Channel);
			// Top values are 64-bit, so channel N starts at Bin0Top + 4 * N. Channel 2 writes
			// Bin0Top + 8 through + 11.
			ushort RegCount = 4;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt64(0, NewTop);
				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device].BinTop(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device].BinTop(W) Error\n");
			}
			return Res;
		}
		//================================================================================
		/// <summary>чтение настроек термодатчиков Dallas
		/// </summary>
		public override bool DallasSetup_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).DallasSetup;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.SensMode;
			// Four registers in order: Mode, Interval, FindCount, ConfigCount.
			ushort RegCount = 2 * 2;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] DallasSetup(R) OK, Dump:{Buff}\n");
					//----------
					int of = 3;
					DD.Mode = Buff.GetUInt16(of);
					of += 2;

					DD.Interval = Buff.GetUInt16(of);
					of += 2;

					// FindCount and ConfigCount are only reported here. This method does not use
					// them to size the serial number reads.
					DD.FindCount = Buff.GetUInt16(of);
					of += 2;
					//
					DD.ConfigCount = Buff.GetUInt16(of);
					of += 2;
					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] DallasSetup(R) OK, {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] DallasSetup(R) Error\n");
			}
			//-------------
			//Событие - Dallas - Настройки
			OnDallasSetup(DD);
			return Res;
		}
		/// <summary>настройки термодатчиков Dallas - Режим работы
		/// </summary>
		public override bool DallasMode_Write(ushort NewSensorMode)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] DallasMode(W) {NewSensorMode}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.SensMode;
			// Writes one register at SensMode, the first register of the block DallasSetup_Read
			// reads.
			ushort RegCount = 1;
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewSensorMode);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] DallasMode(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] DallasMode(W) Error\n");
			}
			return Res;
		}
		/// <summary>настройки термодатчиков Dallas - интервал опроса
		/// </summary>
		public override bool DallasInterval_Write(ushort NewInterval)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] DallasInterval(W) {NewInterval}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.SensInterval;
			// Writes one register at SensInterval, the second field of that block.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewInterval);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] DallasInterval(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] DallasInterval(W) Error\n");
			}
			return Res;
		}

		/// <summary>чтение SN из Conf-области
		/// </summary>
		public override bool DallasConfSN_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).DallasAllConfSN;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.SensConfigSN0;
			// Each configured serial is a 64-bit value in four registers. With Dallas_ChannelCount
			// = 8 the request covers 32 registers from SensConfigSN0.
			ushort RegCount = (ushort)(4 * ((TelridorData)Data).Dallas_ChannelCount);
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] SensorsConfSN(R) OK, Dump:{Buff}\n");
					//----------
					int of = 3;
					for (int i = 0; i < ((TelridorData)Data).Dallas_ChannelCount; i++)
					{
						// One serial is stored per sensor slot in channel order, eight bytes apart
						// in the reply.
						DD.SN[i].SN = Buff.GetUInt64(of);
						of += 8;

						// The group state is set inside the loop, once per sensor. The outcome is
						// the same Readed state as setting it once after the loop.
						DD.GroupStateNow(DeviceDataGroupStates.Readed);
						OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] SensorsConfSN(R) OK, #{i}={DD}\n");
					}
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] SensorsConfSN(R) OK, Stat {DD.Stat}\n");
				}
			}
			else
			{
				// On failure the serial values keep their previous contents. Only the group state
				// shows they are stale.
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] SensorsConfSN(R) Error\n");
			}
			//-------------
			//Событие - Dallas - ConfSN
			OnDallasConfSN(DD);
			return Res;
		}
		/// <summary>запись SN в Conf-область
		/// </summary>
		public override bool DallasConfSN_Write(int SensID, ulong NewSN)
		{
			// The log shows the bytes from BitConverter.GetBytes, which follow the host's byte
			// order. The buffer sent below is big-endian, so on a little-endian host the logged
			// bytes are in reverse of wire order.
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] DallasConfSN(W) #{SensID} SN={MiscLib.Encoding.HexEncoding.ToString(BitConverter.GetBytes(NewSN))}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.SensConfigSN0 + 4*SensID);
			// Sensor N's serial starts at SensConfigSN0 + 4 * N, four registers. Sensor 5 writes
			// SensConfigSN0 + 20 through + 23.
			ushort RegCount = 4;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt64(0, NewSN);
				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] DallasConfSN(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, $"[Telridor.Device] DallasConfSN(W) Error\n");
			}
			return Res;
		}

		/// <summary>прочитать SN из Find-области
		/// </summary>
		public override bool DallasFindSN_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).DallasAllFindSN;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.SensConfigFind0;
			// The register count is taken from Dallas_ChannelCount, four registers per serial, as
			// in DallasConfSN_Read.
			ushort RegCount = (ushort)(4 * ((TelridorData)Data).Dallas_ChannelCount);
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] DallasFindSN(R) OK, Dump:{Buff}\n");
					//----------
					int of = 3;
					// The decode loop runs for eight serial entries, eight bytes each, from offset
					// 3.
					for (int i = 0; i < 8; i++)
					{
						DD.SN[i].SN = Buff.GetUInt64(of);
						of += 8;

						DD.GroupStateNow(DeviceDataGroupStates.Readed);
						OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] DallasFindSN(R) OK, #{i}={DD.SN[i].SNString}\n");
					}
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] DallasFindSN(R) OK, Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				// This failure is logged at Debug3 level, while the other reads log failures at
				// Error.
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] DallasFindSN(R) Error\n");
			}

			//-------------
			//Событие - Dallas - FindSN
			OnDallasFindSN(DD);
			return Res;
		}
		//================================================================================

		/// <summary>Событие - Прочитаны данные HR20
		/// </summary>
		public event Delegate_TelridorData_HR20Setup
			Event_Data_HR20Setup;
		/// <summary>Событие - Прочитаны данные HR20
		/// </summary>
		protected internal virtual void OnHR20Setup(TelridorData_HR20Setup Data)
		{
			// Handlers run synchronously on the calling thread. That is the polling thread during
			// automatic reads, or whoever called RemoteRequest. When no handler is attached,
			// nothing is raised.
			if (Event_Data_HR20Setup != null)
				Event_Data_HR20Setup(Data);
		}

		/// <summary>чтение TelridorData_HR20Setup -
		/// </summary>
		public virtual bool HR20Setup_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).HR20Setup;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.HR20_Terminal;
			// Three registers in order: Terminal, Mode, Interval.
			ushort RegCount = 2+1;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] HR20Setup(R) OK, Dump:{Buff}\n");
					//----------
					int of = 3;
					DD.Terminal = Buff.GetUInt16(of);
					of += 2;

					// The raw mode value is cast straight to the enum. An unknown number is kept
					// as-is, not rejected.
					DD.Mode = (TelridorData_HR20Setup_Modes)Buff.GetUInt16(of);
					of += 2;

					DD.Interval = Buff.GetUInt16(of);
					of += 2;

					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20Setup(R) OK, {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20Setup(R) Error\n");
			}

			//-------------
			//Событие - Прочитаны данные HR20
			OnHR20Setup(DD);
			return Res;
		}

		/// <summary>запись Terminal
		/// </summary>
		public virtual bool HR20Setup_Terminal_Write(ushort NewTerminal)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device].HR20Terminal(W) {NewTerminal}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.HR20_Terminal;
			// Writes HR20_Terminal, the first register HR20Setup_Read reads.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewTerminal);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device].HR20Terminal(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device].HR20Terminal(W) Error\n");
			}
			return Res;
		}
		/// <summary>запись Mode
		/// </summary>
		public virtual bool HR20Setup_Mode_Write(TelridorData_HR20Setup_Modes NewMode)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device].HR20Mode(W) {NewMode}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.HR20_Mode;
			// The enum is sent as its 16-bit numeric value to HR20_Mode.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, (ushort)NewMode);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device].HR20Mode(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device].HR20Mode(W) Error\n");
			}
			return Res;
		}
		/// <summary>запись Interval
		/// </summary>
		public virtual bool HR20Setup_Interval_Write(ushort NewInterval)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20Setup_Interval(W) {NewInterval}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.HR20_Interval;
			// Writes one register at HR20_Interval.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewInterval);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20Setup_Interval(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20Setup_Interval(W) Error\n");
			}
			return Res;
		}

		/// <summary>Событие - Прочитаны данные HR20
		/// </summary>
		public event Delegate_TelridorData_HR20Monitor
			Event_Data_HR20Monitor;
		/// <summary>Событие - Прочитаны данные HR20
		/// </summary>
		protected internal virtual void OnHR20Monitor(TelridorData_HR20Monitor Monitor)
		{
			if (Event_Data_HR20Monitor != null)
				Event_Data_HR20Monitor(Monitor);
		}

		/// <summary>чтение TelridorData_HR20Monitor - 
		/// </summary>
		public virtual bool HR20Monitor_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).HR20Monitor;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.HR20_Instaled;
			// Three signed registers from HR20_Instaled: Installed, CommOK, NeedValve.
			ushort RegCount = 3;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] HR20Moitor(R) OK, Dump:{Buff}\n");
					//----------
					int of = 3;
					DD.Installed = Buff.GetInt16(of);
					of += 2;

					DD.CommOK = Buff.GetInt16(of);
					of += 2;

					DD.NeedValve = Buff.GetInt16(of);
					of += 2;

					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20Moitor(R) OK, {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20Moitor(R) Error\n");
			}

			//-------------
			//Событие - Прочитаны данные HR20
			OnHR20Monitor(DD);
			return Res;
		}

		/// <summary>Событие - Прочитаны данные HR20One
		/// </summary>
		public event Delegate_TelridorData_HR20OneSetup
			Event_Data_HR20OneSetup;
		/// <summary>Событие - Прочитаны данные HR20
		/// </summary>
		protected internal virtual void OnHR20OneSetup(int ID, TelridorData_HR20OneSetup OneSetup)
		{
			if (Event_Data_HR20OneSetup != null)
				Event_Data_HR20OneSetup(ID, OneSetup);
		}

		/// <summary>чтение TelridorData_HR20OneSetup -
		/// </summary>
		public virtual bool HR20OneSetup_Read(int Channel)
		{
			bool Res = false;
			// HR20All is indexed directly by Channel, so an out-of-range channel throws before
			// anything is sent.
			var DD = ((TelridorData)Data).HR20All[Channel].OneSetup;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Setup00 + Channel*2);
			// Each device has two setup registers, so device N starts at HR20_Setup00 + 2 * N.
			// Device 3 reads + 6 and + 7: Option, then CommParam.
			ushort RegCount = 2;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] HR20OneSetup(R) Dump:{Buff}\n");
					//----------
					int of = 3;
					// Option is the word whose Enabled state the polling loop checks before
					// monitoring this device.
					DD.Option = (ushort)Buff.GetUInt16(of);
					of += 2;

					DD.CommParam = Buff.GetUInt16(of);
					of += 2;

					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					// Only this device's setup is marked Readed. The shared HR20Setup group is
					// untouched.
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20OneSetup(R) OK, Ch={Channel} Setup {DD}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20OneSetup(R) Error\n");
			}

			//-------------
			//Событие - Прочитаны данные HR20
			OnHR20OneSetup(Channel, DD);
			// The event passes the channel together with the setup object, so handlers can tell
			// devices apart.
			return Res;
		}

		/// <summary>запись HR20OneOption
		/// </summary>
		public virtual bool HR20OneSetup_Option_Write(int Channel, ushort OneOption)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20OneOption(W) Ch={Channel} Option={OneOption:X4}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Setup00 + Channel * 2);
			// Writes the first of the device's two setup registers, HR20_Setup00 + 2 * Channel,
			// the same place Option is read from.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, OneOption);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20OneOption(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20OneOption(W) Error\n");
			}

			return Res;
		}
		/// <summary>запись HR20OneCommParam
		/// </summary>
		public virtual bool HR20OneSetup_CommParam_Write(int Channel, ushort OneCommParam)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20OneCommParam(W) Ch={Channel} CommParam={OneCommParam:X4}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_CommParam00 + Channel * 2);
			// The address is based on HR20_CommParam00, also stepping by 2 per device.
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, OneCommParam);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20OneCommParam(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20OneCommParam(W) Error\n");
			}

			return Res;
		}

		/// <summary>Событие - Прочитаны данные HR20
		/// </summary>
		public event Delegate_Telridor_Data_HR20OneMonitor
			Event_Data_HR20OneMonitor;
		/// <summary>Событие - Прочитаны данные HR20
		/// </summary>
		protected internal virtual void OnHR20OneMonitor(int ID, TelridorData_HR20OneMonitor OneMonitor)
		{
			if (Event_Data_HR20OneMonitor != null)
				Event_Data_HR20OneMonitor(ID, OneMonitor);
		}

		/// <summary>чтение TelridorData_HR20OneMonitor -
		/// </summary>
		public virtual bool HR20OneMonitor_Read(int Channel)
		{
			bool Res = false;
			// As with the setup read, an out-of-range Channel throws on this index before any
			// exchange.
			var DD = ((TelridorData)Data).HR20All[Channel].OneMonitor;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Dev00_State + 32 * Channel);
			// Each device owns a block of 32 registers, so device N starts at HR20_Dev00_State +
			// 32 * N (device 2 starts at + 64). Only the first 23 are read. Their 46 bytes run
			// from State to Debug2.
			ushort RegCount = 23;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] HR20OneMonitor(R) Ch={Channel} Dump:{Buff}\n");
					// All decoding is wrapped so that any exception from the buffer getters marks
					// the device and its sub-groups NotReaded, without leaving the method. The
					// event below is still raised.
					try //Bug from 2021_02_09 .... Что-то падает в MCU - чтение
					{
						//----------
						int of = 3;
						DD.State = (TelridorData_HR20_States)Buff.GetUInt16(of);
						of += 2;

						// The state timestamp comes as a 32-bit NSF2K count and is converted to
						// DateTime here.
						DD.StateDTS = NSF2K.NSF2K2DateTime(Buff.GetUInt32(of));
						of += 4;
						//------------
						DD.Stat.SndCount = Buff.GetUInt32(of);
						of += 4;

						DD.Stat.RcvCount = Buff.GetUInt32(of);
						of += 4;
						//-----------
						DD.Master.ID = Buff.GetUInt16(of);
						of += 2;

						DD.Master.McuRtt.DTC = Buff.GetUInt32(of);
						of += 4;

						DD.Master.Mode = (HR20_Data_Modes)Buff.GetUInt16(of);
						of += 2;

						// Temperatures arrive in hundredths of a degree. A raw value of 2150
						// becomes 21.5.
						DD.Master.TempWanted = Buff.GetUInt16(of) / 100d;
						of += 2;

						DD.Master.TempMeasure = Buff.GetUInt16(of) / 100d;
						of += 2;

						// Valve is signed, unlike the temperature fields around it.
						DD.Master.Valve = Buff.GetInt16(of);
						of += 2;

						DD.Master.BattMeasure = Buff.GetUInt16(of);
						of += 2;

						DD.Master.Errors = Buff.GetUInt16(of);
						of += 2;

						DD.Master.ControlIsum = Buff.GetInt16(of);
						of += 2;

						DD.Master.ModeWindow = Buff.GetInt16(of);
						of += 2;
						//---------
						DD.Master.TimerRAW = Buff.GetUInt16(of);
						of += 2;
						// The CSR word is stored raw. Its sub-group is marked Readed separately
						// below.
						DD.Master.McuCsr.RawSR = Buff.GetUInt16(of);
						of += 2;
						DD.Master.OverTempTime = Buff.GetUInt16(of);
						of += 2;
						DD.Master.Debug1 = Buff.GetInt16(of);
						of += 2;
						// Debug2 is the last field and ends at byte 48 (3 + 46 - 1). No offset
						// step is needed after it.
						DD.Master.Debug2 = Buff.GetInt16(of);
						//---------
						DD.Master.GroupStateNow(DeviceDataGroupStates.Readed);
						DD.Master.McuRtt.GroupStateNow(DeviceDataGroupStates.Readed);
						DD.Master.McuCsr.GroupStateNow(DeviceDataGroupStates.Readed);
						DD.GroupStateNow(DeviceDataGroupStates.Readed);
						OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20OneMonitor(R) Ch={Channel} OK {DD} Stat {DD.Stat}\n");
						//----------
					}
					//-----------
					catch (Exception e)
					{
						// On a decoding exception, every group touched by this read is reset to
						// NotReaded, not just the parent.
						DD.Master.GroupStateNow(DeviceDataGroupStates.NotReaded);
						DD.Master.McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
						DD.Master.McuCsr.GroupStateNow(DeviceDataGroupStates.NotReaded);
						DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
						OnLog(FileLog_Levels.Error, $"[Telridor.Device] HR20OneMonitor(R) Ex=" + e.Message + "\n");
					}
				}
			}
			else
			{
				// On a failed exchange, the same four groups are marked NotReaded.
				DD.Master.GroupStateNow(DeviceDataGroupStates.NotReaded);
				DD.Master.McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
				DD.Master.McuCsr.GroupStateNow(DeviceDataGroupStates.NotReaded);
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20OneMonitor(R) Error\n");
			}

			//-------------
			//Событие - Прочитаны данные HR20
			OnHR20OneMonitor(Channel, DD);
			return Res;
		}

		/// <summary>запись HR20OneState
		/// </summary>
		public virtual bool HR20One_State_Write(int Channel, ushort NewStatus)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20One_State(W) Ch={Channel} Status={NewStatus}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Dev00_State + 32 * Channel);
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewStatus);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20One_State(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20One_State(W) Error\n");
			}

			return Res;
		}
		/// <summary>запись HR20OneMode
		/// </summary>
		public virtual bool HR20One_Mode_Write(int Channel, HR20_Data_Modes NewMode)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20One_Mode(W) Ch={Channel} Mode={NewMode}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Dev00_Mode + 32 * Channel);
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, (ushort)NewMode);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20One_Mode(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20One_Mode(W) Error\n");
			}

			return Res;
		}
		/// <summary>запись HR20OneTempWanted
		/// </summary>
		public virtual bool HR20One_TempWanted_Write(int Channel, double NewValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20One_TempWanted(W) Ch={Channel} TempWanted={NewValue}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Dev00_TempWanted + 32 * Channel);
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// The wanted temperature is sent as twice the value, truncated to a short. 21.5
				// becomes 43, and 21.3 becomes 42 because 42.6 is cut. The monitor read decodes
				// TempWanted by dividing by 100.
				Buff.SetInt16(0, (short)(NewValue * 2d));

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20One_TempWanted(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20One_TempWanted(W) Error\n");
			}

			return Res;
		}
		/// <summary>запись HR20OneValve
		/// </summary>
		public virtual bool HR20One_Valve_Write(int Channel, double NewValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20One_Valve(W) Ch={Channel} Valve={NewValue}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Dev00_Valve + 32 * Channel);
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// The double is truncated toward zero, so 37.9 is sent as 37.
				Buff.SetInt16(0, (short)NewValue);  

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20One_Valve(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20One_Valve(W) Error\n");
			}

			return Res;
		}
		/// <summary>запись HR20One_McuCsr
		/// </summary>
		public virtual bool HR20One_McuCsr_Write(int Channel, int NewValue)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20One_McuCsr(W) Ch={Channel} McuCsr={NewValue}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Dev00_McuCsr + 32 * Channel);
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// Only the low 16 bits of the int are sent, as in McuCsr_Write.
				Buff.SetInt16(0, (short)NewValue);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20One_McuCsr(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20One_McuCsr(W) Error\n");
			}

			return Res;
		}

		/// <summary>запись HR20One_WorkMode
		/// </summary>
		public virtual bool HR20One_WorkMode_Write(int Channel, ushort NewWorkMode)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HR20One_WorkMode(W) Ch={Channel} WM={NewWorkMode}\n");

			//-----------
			ushort BaseAddr = (ushort)((ushort)Telridor_Registers.HR20_Dev00_WorkMode + 32 * Channel);
			ushort RegCount = 1;

			//----------
			bool Res = true;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// The ushort is reinterpreted as a short with the same bits. 0xFFFF goes out as
				// -1, which is the same bit pattern on the wire.
				Buff.SetInt16(0, (short)NewWorkMode);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HR20One_WorkMode(W) OK\n");
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HR20One_WorkMode(W) Error\n");
			}

			return Res;
		}

		//================================================================================
		/// <summary>Событие - Прочитаны данные MasterMonitor
		/// </summary>
		public event Delegate_TelridorData_MasterMonitor
			Event_Data_MasterMonitor;
		/// <summary>Событие - Прочитаны данные MasterMonitor
		/// </summary>
		protected internal virtual void OnMasterMonitor(TelridorData_MasterMonitor Data)
		{
			if (Event_Data_MasterMonitor != null)
				Event_Data_MasterMonitor(Data);
		}

		/// <summary>чтение параметров ведущего
		/// </summary>
		public virtual bool Monitor_Read()
		{
			bool Res = false;
			var MDS = ((TelridorData)Data);
			var DD1 = MDS.McuRtt;
			var DD2 = MDS.Master;
			// DallasAllValue receives the same eight temperature readings as the master, so the
			// Dallas views update from this read too.
			var DSV = MDS.DallasAllValue;

			// One request feeds both the clock and the master group, so both counters are
			// incremented.
			DD1.Stat.SndCount++;
			DD2.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.DateTime;
			// Twenty registers from DateTime. The decoded fields use 16 of them: DTC (2),
			// MasterState and State0-State3 (5), TempWanted (1) and eight temperatures (8). The
			// remaining 4 are not decoded.
			ushort RegCount = 20;
            Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] Monitor(R) Dump={Buff}\n");
					//------------
					int of = 3;

					//McuRtt
					DD1.DTC = Buff.GetUInt32(of);
					of += 4;

					// The clock is marked Readed before the plausibility check below. It stays
					// Readed even when the master data is then rejected.
					DD1.GroupStateNow(DeviceDataGroupStates.Readed);
					// Master data is decoded only when the device time DTS lies within one hour
					// either side of the PC's local time. With the PC at 12:00, a device time of
					// 11:30 passes, while 13:05 fails and leaves master and temperatures NotReaded
					// despite a good exchange.
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Monitor(R) DT={DD1.DeviceNow:yyyy-MM-dd HH:mm:ss} Stat {DD1.Stat}\n");
					//-------------------

					if (DD1.DTS < DateTime.Now + new TimeSpan(1, 0, 0) && DD1.DTS > DateTime.Now - new TimeSpan(1, 0, 0))
					{
						//Master
						DD2.MasterState = Buff.GetUInt16(of);
						of += 2;

						//State0
						DD2.State0 = Buff.GetUInt16(of);
						of += 2;

						//State1
						DD2.State1 = Buff.GetUInt16(of);
						of += 2;

						//State2
						DD2.State2 = Buff.GetUInt16(of);
						of += 2;

						//State3
						DD2.State3 = Buff.GetUInt16(of);
						of += 2;

						//TempWanted
						DD2.TempWanted.RAW = Buff.GetInt16(of);
						// TempWanted is kept as a raw signed value in the RAW field. Scaling is
						// left to that object.
						of += 2;

						//Temper[8]
						for (byte i = 0; i < 8; i++)
						{
							// Each raw temperature is stored in both Master.Temp[i] and
							// DallasAllValue[i], and both get the same Readed state.
							var TT = Buff.GetInt16(of);
							of += 2;

							DD2.Temp[i].RAW = TT;
							DD2.Temp[i].GroupStateNow(DeviceDataGroupStates.Readed);

							DSV[i].RAW = TT;
							DSV[i].GroupStateNow(DeviceDataGroupStates.Readed);
						}

						// The master group is marked Readed only after all eight temperatures are
						// stored.
						DD2.GroupStateNow(DeviceDataGroupStates.Readed);
						OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Monitor(R) OK {DD2} Stat {DD2.Stat}\n");
					}
					else
					{
						// Rejection path: the clock stays as decoded, but all eight temperatures,
						// their Dallas copies and the master group become NotReaded.
						for (byte i = 0; i < 8; i++)
						{
							DD2.Temp[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
							DSV[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
						}
						DD2.GroupStateNow(DeviceDataGroupStates.NotReaded);
						// The log line shows the rejected clock both as a date and as raw hex DTC,
						// to help diagnose a wrong device clock.
						OnLog(FileLog_Levels.Error, $"[Telridor.Device] Monitor(R) OK, Bad DTS={DD1.DeviceNow:yyyy-MM-dd HH:mm:ss} DTC={DD1.DTC:X}\n");
					}
				}
			}
			else
			{
				// A failed exchange also marks the clock NotReaded, unlike the rejection path.
				DD1.GroupStateNow(DeviceDataGroupStates.NotReaded);
				for (byte i = 0; i < 8; i++)
				{
					DD2.Temp[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
					DSV[i].GroupStateNow(DeviceDataGroupStates.NotReaded);
				}
				DD2.GroupStateNow(DeviceDataGroupStates.NotReaded);

				OnLog(FileLog_Levels.Error, "[Telridor.Device] Monitor(R) Error\n");
			}

			//Событие - - McuRtt - Данные получены
			OnData_McuRtt(DD1);
			//Событие - Прочитаны данные Монитор
			OnMasterMonitor(DD2);
			//---------
			for (int i = 0; i < 8; i++)
			{
				// Eight Dallas value events follow the clock and master events. All are raised on
				// every path, so listeners also see NotReaded states.
				OnDallasOneValue(i, DSV[i]);
			}
			return Res;
		}

		//=================================================================
		/// <summary>Событие - Прочитаны данные HolidayEnd
		/// </summary>
		public event Delegate_Telridor_Data_HolidayEnd
			Event_Data_HolidayEnd;
		/// <summary>Событие - Прочитаны данные HolidayEnd
		/// </summary>
		protected internal virtual void OnHolidayEnd(Telridor_Data_HolidayEnd Data)
		{
			if (Event_Data_HolidayEnd != null)
				Event_Data_HolidayEnd(Data);
		}
		/// <summary>чтение HolidayEnd_Read
		/// </summary>
		public virtual bool HolidayEnd_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).Holiday;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.HolidayEndDT;
			ushort RegCount = 2;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] HolidayEnd(R) OK, Dump:{Buff}\n");
					// The 32-bit timestamp is read straight from offset 3, the start of the
					// register data.
					DD.DTC = Buff.GetUInt32(3);

					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HolidayEnd(R) Holiday {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				// A failed read leaves the previous DTC in place and marks the group NotReaded.
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] HolidayEnd(R) Error\n");

			}
			//Событие - Дата окончания отопительного сезона
			OnHolidayEnd(DD);
			return Res;
		}
		/// <summary>запись HolidayEnd_Write
		/// </summary>
		public virtual bool HolidayEnd_Write(DateTime EndDT)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] HolidayEnd(W) {EndDT:yyyy-MM-dd HH:mm:ss}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.HolidayEndDT;
			ushort RegCount = 2;
			bool Res;
			// The holiday group is fetched so it can be flagged after a successful write.
			var DD = ((TelridorData)Data).Holiday;
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big)) 
			{
				//Кодирование секунд в NSF-2000 - секунд с 01-01-2000
				Buff.SetUInt32(
					0,
					NSF2K.DateTime2NSF2K(EndDT));

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);

				//-----------
				if (!Res)
				{
					OnLog(FileLog_Levels.Debug3, "[Telridor.Device] HolidayEnd(W) OK\n");
					// After a successful write, GroupStateSet flags the holiday group NeedRead, so
					// it will be read back. A failed write leaves the group unchanged.
					DD.GroupStateSet(DeviceDataGroupStates.NeedRead);
				}
				else
				{
					OnLog(FileLog_Levels.Error, "[Telridor.Device] HolidayEnd(W) Error\n");

				}
			}
			return Res;
		}

		//=================================================================
		/// <summary>чтение Модема GSM
		/// </summary>
		public override bool EspModemSetup_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).EspModemSetup;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Modem_Debug;
			// One register, Modem_Debug, is all this method reads or writes for the modem.
			ushort RegCount = 1;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] ModemSetup(R) OK, Dump:{Buff}\n");
					//----------
					int of = 3;
					DD.Debug = Buff.GetUInt16(of);
					of += 2;
					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] ModemSetup(R) {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] ModemSetup(R) Error\n");

			}
			//Событие - Пришли данные настроек GSM-модема
			OnEspModemSetup(DD);
			return Res;
		}
		/// <summary>запись Модема GSM
		/// </summary>
		public override bool EspModemSetup_Write(ushort NewSetup)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] ModemSetup(W) {NewSetup}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Modem_Debug;
			ushort RegCount = 1;
			bool Res;

			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewSetup);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] ModemSetup(W) OK\n");
				//---------
				//Перечитаем Статус и Версию - считалось, что могли измениться
				var MDS = ((TelridorData)Data);
				// After a successful write, the MCU status group is marked NotReaded, so its
				// cached status and version are no longer treated as current.
				MDS.McuStmApp.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] ModemSetup(W) Error\n");
			}
			return Res;
		}

		//=================================================================
		/// <summary>чтение Дисплея
		/// </summary>
		public override bool Display_Read()
		{
			bool Res = false;
			var DD = ((TelridorData)Data).Display;

			DD.Stat.SndCount++;
			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Display_Options;
			// Five registers in order: Options, EncState, PbState, ViewState, StepState.
			ushort RegCount = 5;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] Display(R) OK, Dump:{Buff}\n");

					//----------
					int of = 3;
					// Options also gates automatic polling. Once it is read as 0xFFFF, the polling
					// loop stops calling Display_Read.
					DD.Options = Buff.GetUInt16(of);
					of += 2;

					DD.EncState = Buff.GetUInt16(of);
					of += 2;

					DD.PbState = Buff.GetUInt16(of);
					of += 2;

					DD.ViewState = Buff.GetUInt16(of);
					of += 2;

					DD.StepState = Buff.GetUInt16(of);
					of += 2;
					//----------
					DD.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Display(R) OK, {DD} Stat {DD.Stat}\n");
				}
			}
			else
			{
				DD.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Display(R) Error\n");

			}
			//Событие - - Дисплей - прочитаны данные
			OnDisplay(DD);
			return Res;
		}
		/// <summary>запись Options Дисплея
		/// </summary>
		public override bool Display_Options_Write(ushort NewOptions)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Display.Options(W) {NewOptions}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Display_Options;
			ushort RegCount = 1;
			bool Res;

			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, NewOptions);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Display.Options(W) OK\n");
				//---------
				//Перечитаем Статус и Версию - считалось, что могли измениться
				var MDS = ((TelridorData)Data);
				// A successful options write marks the MCU status group NotReaded, as the modem
				// write does.
				MDS.McuStmApp.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Display.Options(W) Error\n");
			}
			return Res;
		}
		/// <summary>запись ViewState Дисплея
		/// </summary>
		public override bool Display_ViewState_Write(ushort ViewState)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Display.ViewState(W) {ViewState}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Display_ViewState;
			ushort RegCount = 1;
			bool Res;

			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, ViewState);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Display.ViewState(W) OK\n");
				//---------
				var MDS = ((TelridorData)Data);
				// A successful view state write also marks the MCU status group NotReaded.
				MDS.McuStmApp.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Display.ViewState(W) Error\n");
			}
			return Res;
		}
		/// <summary>запись Step Дисплея
		/// </summary>
		public override bool Display_Step_Write(ushort Step)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Display.Step(W) {Step}\n");

			//-----------
			ushort BaseAddr = (ushort)Telridor_Registers.Display_Step;
			ushort RegCount = 1;
			bool Res;

			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				Buff.SetUInt16(0, Step);

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Display.Step(W) OK\n");
				//---------
				var MDS = ((TelridorData)Data);
				// A successful step write marks the MCU status group NotReaded as well.
				MDS.McuStmApp.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Display.Step(W) Error\n");
			}
			return Res;
		}
		//=================================================================
		//---------------------------
		/// <summary>Чтение всех настроек
		/// </summary>
		public override bool SetupAll_Read()
		{
			//---------
			bool Res = false;
			// Every setup entry is read in list order, with no pause between requests, unlike the
			// polling loop.
			foreach (var Setup in ((TelridorData)Data).ListSetup)
			{
				// Setup_Read returns true on failure. So Res becomes true as soon as any one setup
				// fails to read.
				if (Setup_Read(Setup))
					Res = true;
			}
			// True if at least one read failed. False if all succeeded, or if the list is empty.
			return Res;
		}

		//---------------------------
		/// <summary>Чтение одного Setup
		/// </summary>
		public override bool Setup_Read(DeviceData_Setup Setup)
		{
			//---------
			bool Res = false;
			// Address and register count come from the setup entry itself, so one method serves
			// every entry in ListSetup.
			ushort BaseAddr = Setup.RegStart;
			ushort RegCount = Setup.RegCount;

			//---------
			Setup.Stat.SndCount++;
			Res = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				BaseAddr,
				RegCount
				);
			if (!Res)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					OnLog(FileLog_Levels.Debug4, $"[Telridor.Device] Setup(R) OK, Dump:{Buff}\n");

					//----------
					int of = 3;
					// The switch has only a default branch. Every type is decoded as one signed
					// 16-bit value at offset 3, and any further registers in the reply are not
					// decoded.
					switch (Setup.RegType)
					{
						default:
							Setup.RAW = Buff.GetInt16(of);
							break;
					};

					//----------
					Setup.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Setup(R) OK, {Setup} Stat {Setup.Stat}\n");
				}
			}
			else
			{
				// A failed read marks this entry NotReaded. OnSetup still fires with it.
				Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Setup(R) Error\n");
			}

			//---------
			//Событие - Прочитаны настройки
			OnSetup(Setup);
			return Res;
		}
		//---------------------------
		/// <summary>Запись одного Setup
		/// </summary>
		public override bool Setup_Write(DeviceData_Setup Setup)
		{
			OnLog(FileLog_Levels.Debug3, $"[Telridor.Device] Setup(W) S={Setup}\n");
			//------------
			bool Res = true;
			ushort BaseAddr = Setup.RegStart;
			ushort RegCount = Setup.RegCount;
			//------------
			using (var Buff = new BinaryBuffer(2 * RegCount, EndianBitConverter.Big))
			{
				// Both branches write RAW as a signed 16-bit value at offset 0. The buffer is
				// sized for RegCount registers.
				switch (Setup.RegType)
				{
				//----------
				case DeviceData_SetupTypes.Int16:
					Buff.SetInt16(0, Setup.RAW);
					break;

				//----------
				default:
						Buff.SetInt16(0, Setup.RAW);
						break;
				};

				//Запись регистров
				Res = ((ModbusAsciiMaster)ProtMaster).RegisterWrite(
					CommAddr,
					Modbus_Functions.WriteMultipleHoldingRegisters,
					BaseAddr,
					RegCount,
					Buff);
			}
			//-----------
			if (!Res)
			{
				OnLog(FileLog_Levels.Debug3, "[Telridor.Device] Setup(W) OK\n");
				// After a successful write the entry is flagged NeedRead, so the value is read
				// back.
				Setup.GroupStateSet(DeviceDataGroupStates.NeedRead);
			}
			else
			{
				OnLog(FileLog_Levels.Error, "[Telridor.Device] Setup(W) Error\n");
			}
			return Res;
		}

		//------------------
		/// <summary>Чтение регистров
		/// </summary>
		public override bool Register_Read(byte SlaveAddr, ushort RegStart, ushort RegCount)
		{
			//------------
			OnLog(FileLog_Levels.Debug3,
				$"[Telridor.Device] ReadData DataSnd ConnStr={ConnSetup} Addr={SlaveAddr} RegStart={RegStart} RegCount={RegCount}\n");
			//------------
			if (!ConnectionIsOpen())
			{ //Если нет подключения
				// When the link is closed, it is opened here, and this waits while the link is
				// Connecting.
				ConnectionOpen();
			}

			//------------
			var ResR = ((ModbusAsciiMaster)ProtMaster).RegisterRead(
				0,
				Modbus_Functions.ReadMultipleHoldingRegisters,
				0,
				(ushort)2); //Сначала 2 - хоть что-нибуль почитать
			// On success the reply buffer is fetched and disposed at once. The result is returned
			// with the class convention: false for success.
			if (!ResR)
			{
				using (var Buff = ((ModbusAsciiMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
				}
			}
			return ResR;
		}

	}
	//=====================================================================
}
