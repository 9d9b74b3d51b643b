/*
 * Defines the HR20 data groups for a Telridor controller: a shared setup and monitor, plus a setup
 * and monitor pair per channel, joined in TelridorData_HR20One. The per-channel setup packs its
 * flags and communication parameters into two ushort fields, Option and CommParam, and exposes
 * them through bit-level properties. The per-channel monitor holds a state with text and image
 * lookups, statistics, and an HR20Data_Master whose own formatters build its ToString.
 */
using System;

using CommunicLib.Devices.BaseData;

using CommunicLib.Devices.HR20.Data;


namespace CommunicLib.Devices.Telridor.HR20
{
	[Serializable]
	public class TelridorData_HR20Setup : DeviceDataGroup
	{
		public ushort Terminal { get; set; }
		public TelridorData_HR20Setup_Modes Mode { get; set; }
		public ushort Interval { get; set; }

		public override string ToString()
		{
			return String.Format("Terminal={0:X}, Mode={1}, Interval={2}",
				Terminal, Mode, Interval);
		}

		/// <summary>
		/// Names for the values 0 through 5; nothing shown here combines them with Terminal, which
		/// ToString prints in hex.
		/// </summary>
		public enum TerminalBits
		{
			TaskInf  = 0,
			TaskErr  = 1,
			DataSend = 2,
			DataParse = 3,
			DataRcv = 4,
			DataDecode = 5,
		}
	}

	public class TelridorData_HR20Setup_ModeItem
	{
		public string Text { get; set; }
		public TelridorData_HR20Setup_Modes Value { get; set; }

		public TelridorData_HR20Setup_ModeItem(string TT, TelridorData_HR20Setup_Modes VV)
		{
			Text = TT;
			Value = VV;
		}

		/// <summary>
		/// Only Text is returned, so wherever the item is turned into a string just the label
		/// appears, not the mode value.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}
	}

	[Serializable]
	public class TelridorData_HR20Monitor : DeviceDataGroup
	{
		public Int16 Installed { get; set; }
		public Int16 CommOK { get; set; }
		public Int16 NeedValve { get; set; }

		public override string ToString()
		{
			return String.Format("Instaled={0} CommOK={1} NeedValve={2}",
				Installed, CommOK, NeedValve);
		}
	}

	public class TelridorData_HR20One
	{
		public TelridorData_HR20OneSetup OneSetup { get; set; }
		public TelridorData_HR20OneMonitor OneMonitor { get; set; }

		public TelridorData_HR20One()
		{
			OneSetup = new TelridorData_HR20OneSetup();
			OneMonitor = new TelridorData_HR20OneMonitor();
		}
	}

	[Serializable]
	public class TelridorData_HR20OneSetup : DeviceDataGroup
	{
		public Int32 Channel { get; internal set; }
		public ushort Option { get; set; }
		public ushort CommParam { get; set; }

		/// <summary>
		/// Bit 0 of Option. Clearing it masks with 0xFFFE and keeps the other bits, for example
		/// Option 0x0003 with Enabled = false becomes 0x0002.
		/// </summary>
		public bool Enabled
		{
			get => (Option & 0x0001) > 0;
			set => Option = (ushort)((Option & 0xFFFE) | (value ? 0x0001 : 0x0000));
		}

		/// <summary>
		/// Bit 1 of Option, read and written the same way as Enabled through the mask 0xFFFD.
		/// </summary>
		public bool DateTimeSynchro
		{
			get => (Option & 0x0002) > 0;
			set => Option = (ushort)((Option & 0xFFFD) | (value ? 0x0002 : 0x0000));
		}

		/// <summary>
		/// Low byte of CommParam; the setter keeps the high byte, so CommParam 0x0305 with CommAddr
		/// = 9 becomes 0x0309.
		/// </summary>
		public Byte CommAddr
		{
			get => (byte)(CommParam & 0x00FF);
			set => CommParam = (ushort)((CommParam & 0xFF00) | value);
		}

		/// <summary>
		/// High byte of CommParam with no setter; for 0x0305 it reads 3, and it changes only when
		/// CommParam is set as a whole.
		/// </summary>
		public Int32 CommRetry
		{
			get => (CommParam >> 8);
		}

		public override string ToString()
		{
			return String.Format("En={0} DTsync={1} Addr={2} Retry={3}",
				Enabled, DateTimeSynchro, CommAddr, CommRetry);
		}
	}

	[Serializable]
	public class TelridorData_HR20OneMonitor : DeviceDataGroup
	{
		public Int32 Channel { get; internal set; }

		public TelridorData_HR20_States State { get; set; }
		public DateTime StateDTS { get; set; }

		public DeviceDataStat RtuStat { get; set; }

		public HR20Data_Master Master { get; set; }

		public string State_ToString() => State switch
		{
			TelridorData_HR20_States.Start => "0 - Start",
			TelridorData_HR20_States.Reading => "1 - Reading",
			TelridorData_HR20_States.OK => "2 - OK",
			TelridorData_HR20_States.Error => "3 - Error",
			_ => String.Format("{0} - unknown", State),
		};

		/// <summary>
		/// Start and Reading share one image, and any value outside the four states falls back to
		/// StateNone.
		/// </summary>
		public string State_ImageString() => State switch
		{
			TelridorData_HR20_States.Start => "StateStart",
			TelridorData_HR20_States.Reading => "StateStart",
			TelridorData_HR20_States.OK => "StateOk",
			TelridorData_HR20_States.Error => "StateError",
			_ => "StateNone",
		};

		public string StateDTS_ToString() => StateDTS.ToString("yyyy-MM-dd HH:mm:ss");


		/// <summary>
		/// Master must be created here because ToString calls its formatters and would throw if it
		/// were null.
		/// </summary>
		public TelridorData_HR20OneMonitor()
		{
			RtuStat = new DeviceDataStat();
			Master = new HR20Data_Master();
			Master.McuRtt.MaxDiff = 60;
		}

		public override string ToString()
		{
			return String.Format("State={0} Mode={1} TW={2} TM={3} V={4}",
				State, Master.Mode_ToString(), Master.TempWanted_ToString(), Master.TempMeasure_ToString(), Master.Valve_ToString());
		}
	}
}
