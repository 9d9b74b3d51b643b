/*
 * Holds the setup and monitoring data for one HART channel, and the container always creates both
 * groups together. The setup group packs its settings into two 16-bit words and exposes bit fields
 * over them. The monitor group keeps state, timestamps, send and receive counters and the two read
 * values.
 */
using System;
using MiscLib;
using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.RTU1.Hart
{
	/// <summary>
	/// Byte Offset: 0x00CC
	/// </summary>
	public class Rtu1Data_HartOne
	{
		public Rtu1Data_HartOneSetup Setup { get; set; }
		public Rtu1Data_HartOneMonitor Monitor { get; set; }

		public Rtu1Data_HartOne()
		{
			Setup = new Rtu1Data_HartOneSetup();
			Monitor = new Rtu1Data_HartOneMonitor();
		}
	}
	[Serializable]
	public class Rtu1Data_HartOneSetup : DeviceDataGroup
	{
		public int Channel { get; internal set; }
		public UInt16 Option { get; set; }
		public UInt16 CommParam { get; set; }

		// base+1: Option
		public bool Enabled {
			get { return (Option & 0x01) > 0; }
			// Clears only bit 0 and keeps the other option bits, so Option 0x0006 set to true
			// becomes 0x0007.
			set { Option = (UInt16)((Option & 0xFFFE) | (value ? 0x0001 : 0x0000)); }
		}
		// base+2: Comm_Param
		public byte CommAddr {
			get { return  (byte)(CommParam & 0xFF) ; }
			// Replaces the low byte and keeps the high byte, so CommParam 0x0305 set to address 9
			// becomes 0x0309 and the retry stays 3.
			set { CommParam = (UInt16)((CommParam & 0xFF00) | (value & 0xFF)); }
		}
		public int CommRetry {
			// Read-only, so the retry count changes only by writing CommParam.
			get { return (CommParam >> 8); }
		}

		public Rtu1Data_HartOneSetup() : base() { }
		public override string ToString()
		{
			return string.Format("En={0} Addr={1} Retry={2}",
				Enabled, CommAddr, CommRetry
				);
		}
	}

	/// <summary>
	/// Byte Offset: 0x00D2
	/// </summary>
	[Serializable]
	public class Rtu1Data_HartOneMonitor : DeviceDataGroup
	{
		public int Channel { get; internal set; }
		public Rtu1Data_Hart_States State { get; set; }
		public uint LastReadDTC { get; set; }
		public DateTime LastReadDTS => MiscLib.Calendars.NSF2K.NSF2K2DateTime(LastReadDTC);
		/// <summary>
		/// The timestamp is formatted only when State is OK, and any other state gives "???".
		/// </summary>
		public string LastReadDTSStr =>
			(State == Rtu1Data_Hart_States.OK)
			? MiscLib.Calendars.NSF2K.NSF2K2DateTime(LastReadDTC).ToString("yyyy-MM-dd HH:mm:ss")
			: "???"
			;

		public uint SndCount { get; set; }
		public uint RcvCount { get; set; }

		/// <summary>
		/// The division is done in double, so a SndCount of zero gives NaN or Infinity instead of
		/// throwing.
		/// </summary>
		public double Perc { get { return 100.0 * RcvCount / SndCount; } }

		public double ValuePrimary { get; set; }
		public double ValueSecondary { get; set; }

		public Rtu1Data_HartOneMonitor() : base()
		{
			// Both values start as NaN rather than zero until they are assigned.
			ValuePrimary = double.NaN;
			ValueSecondary = double.NaN;
		}
		public override string ToString()
		{
			return string.Format("State={0} VP={1} VS={2}",
				State,
				ValuePrimary,
				ValueSecondary
				);
		}
	}
}
