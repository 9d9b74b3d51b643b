/*
 * Holds one HART channel's monitor status: state, a raw last-read time counter converted through
 * NSF2K on each access, send and receive counts, and two values.
 */
using CommunicLib.Devices.BaseData;
using MiscLib;
using MiscLib.Calendars;
using System;

namespace CommunicLib.Devices.RTU.Hart {
  [Serializable]
  public class RtuData_HartOneMonitor : DeviceDataGroup {
    public int Channel { get; internal set; }
    public RtuData_Hart_States State { get;set; }
    public UInt32 LastReadDTC { get;set;}
    public DateTime LastReadDTS { get { return NSF2K.NSF2K2DateTime(LastReadDTC); } }
    /// <summary>
    /// The timestamp is formatted only when State is OK; any other state shows "???".
    /// </summary>
    public string LastReadDTSStr { get { return State == RtuData_Hart_States.OK ? NSF2K.NSF2K2DateTime(LastReadDTC).ToString("yyyy-MM-dd HH:mm:ss") : "???"; } }
    public UInt32 SndCount { get; set; }
    public UInt32 RcvCount { get; set; }
    /// <summary>
    /// 45 received of 50 sent gives 90; zero SndCount yields Infinity or NaN, not an exception.
    /// </summary>
    public double Perc { get { return (100.0*RcvCount)/SndCount; } }

    public double ValuePrimary { get; set; }
    public double ValueSecondary { get; set; }


    public RtuData_HartOneMonitor() {
      // NaN keeps unset values apart from a real zero reading.
      ValuePrimary = double.NaN;
      ValueSecondary = double.NaN;
    }

    public override string ToString() {
      return string.Format("State={0} VP={1} VS={2}",State,ValuePrimary,ValueSecondary);
    }
  }
}
