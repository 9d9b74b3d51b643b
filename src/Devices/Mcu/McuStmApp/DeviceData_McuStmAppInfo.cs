/*
 * Holds STM application status read from a device and turns it into display text and warning
 * colors. Each formatter checks the base GroupState and returns "???" unless the group is Readed.
 * Setting RunTime also records an estimated restart moment, which RunTimeLive_ToString uses to
 * show uptime still counting between reads. The Vdd and temperature color properties return gray
 * when unread, the control color when in range, and a highlight color otherwise.
 */
using System;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuApp;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuStmCsr;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuWorkMode;

namespace CommunicLib.Devices.Mcu.McuStmApp {
	[Serializable]
	public class DeviceData_McuStmAppInfo : DeviceData_McuAppInfo {
		public DeviceData_McuWorkModes WorkMode { get; set; }
		public DeviceData_McuVersion2 Version { get; set; }
		public DeviceData_McuStmCsr McuSR { get; set; }
		public Int16 Vdd { get; set; }
		public Int16 Temperature { get; set; }
		public UInt32 FreeMemory { get; set; }
		public UInt32 Heap { get; set; }
		public UInt16 ResetCount { get; set; }
		private UInt32 _RunTime;
		public UInt32 RunTime {
			get { return _RunTime; }
			set {
				_RunTime = value;
				// Uses the local clock at assignment; e.g. RunTime 3600 set at 12:00:00 gives a
				// restart of 11:00:00.
				RestartDT = DateTime.Now.AddSeconds(-value);
			}
		}
		private DateTime RestartDT;

		internal string WorkMode_ToString() {
			string S;
			if (GroupState == DeviceDataGroupStates.Readed) {
				switch (WorkMode) {
					case DeviceData_McuWorkModes.Loader:
						S = "Loader";
						break;
					case DeviceData_McuWorkModes.Application1:
						S = "Application";
						break;
					default:
						S = "Unknown";
						break;
				}
			} else {
				S = "???";
			}
			return S;
		}
		internal string FreeMemory_ToString() {
			string S;
			if (GroupState == DeviceDataGroupStates.Readed) {
				// Trim removes leading spaces left by the literal separators when there are fewer
				// digits than the pattern; e.g. 5120 gives "5 120 B".
				S = string.Format("{0:# ### ##0} B", FreeMemory).Trim();
			} else {
				S = "???";
			}
			return S;
		}
		internal string Heap_ToString() {
			string S;
			if (GroupState == DeviceDataGroupStates.Readed) {
				S = string.Format("{0:# ### ##0} B", Heap).Trim();
			} else {
				S = "???";
			}
			return S;
		}

		internal string RunTime_ToString(TimeSpan TS) {
			string S;
			if (GroupState == DeviceDataGroupStates.Readed) {
				// Over 86400 seconds adds a day field; e.g. 90061 gives "01 01:01:01". The choice
				// depends on the stored RunTime, not on TS.
				if (RunTime > 86400) S = TS.ToString("dd\\ hh\\:mm\\:ss");
				else S = TS.ToString("hh\\:mm\\:ss");
			} else {
				S = "???";
			}
			return S;
		}
		internal string RunTime_ToString() {
			return RunTime_ToString(TimeSpan.FromSeconds(RunTime));
		}
		internal string RunTimeLive_ToString() {
			TimeSpan TS = DateTime.Now - RestartDT;
			return RunTime_ToString(TS);
		}

		public string Vdd_ToString() {
			string S;
			if (GroupState == DeviceDataGroupStates.Readed) {
				S = string.Format("{0:# ### ##0} mV", Vdd).Trim();
			} else {
				S = "???";
			}
			return S;
		}
		public System.Drawing.Color Vdd_BackColor {
			get {
				System.Drawing.Color result;
				result = System.Drawing.Color.Gray;
				switch (GroupState) {// Не отображать ошибочные состояния
					case DeviceDataGroupStates.Readed:
						result = System.Drawing.SystemColors.Control;
						// Red outside 3200 to 3400 mV; e.g. 3300 keeps the control color.
						if (Vdd > 3400) result = System.Drawing.Color.Red;
						if (Vdd < 3200) result = System.Drawing.Color.Red;
						break;
				}
				return result;
			}
		}

		/// <summary>
		/// Both limits default to 0, so until they are set, any positive temperature shows orange.
		/// </summary>
		public Int16 Temp_Min { get; set; }
		public Int16 Temp_Max { get; set; }
		public string Temp_ToString() {
			string S;
			if (GroupState == DeviceDataGroupStates.Readed) {
				S = string.Format("{0:# ### ##0} °C", Temperature).Trim();
			} else {
				S = "???";
			}
			return S;
		}
		public System.Drawing.Color Temp_BackColor {
			get {
				System.Drawing.Color result;
				result = System.Drawing.Color.Gray;
				switch (GroupState) {// Не отображать ошибочные состояния
					case DeviceDataGroupStates.Readed:
						result = System.Drawing.SystemColors.Control;
						if (Temperature > Temp_Max) result = System.Drawing.Color.Orange;
						// This check runs second, so if both limits are crossed, light blue wins.
						if (Temperature < Temp_Min) result = System.Drawing.Color.LightBlue;
						break;
				}
				return result;
			}
		}

		public DeviceData_McuStmAppInfo()
			: base() {
			Version = new DeviceData_McuVersion2();
			McuSR = new DeviceData_McuStmCsr();
		}

		public override string ToString() {
			// Version and SR are formatted directly, while mode, Vdd and Temp go through their
			// formatters and show "???" when unread.
			return string.Format("Version={0} Mode={1} SR={2} Vdd={3} Temp={4}",
				Version, WorkMode_ToString(), McuSR, Vdd_ToString(), Temp_ToString());
		}
	}
}
