using System;

namespace CommunicLib.Devices.CerMon.Data
{
    /// <summary>
    /// One sample of the monitor: three phase voltages and currents, power, power factor,
    /// pressures, flow and temperatures.
    /// </summary>
    public class CerMon_MeasureData
    {
        public DateTime DT { get; set; }
        public double VoltageL1N { get; set; }
        public double VoltageL2N { get; set; }
        public double VoltageL3N { get; set; }
        public double CurrentL1 { get; set; }
        public double CurrentL2 { get; set; }
        public double CurrentL3 { get; set; }
        public double Power_kW { get; set; }
        public double PF { get; set; }
        public double Pin { get; set; }
        public double Pout { get; set; }
        public double DeltaP { get; set; }
        public double Qout { get; set; }
        public double Tin { get; set; }
        public double Tce { get; set; }
    }
}
