// Stand-in for a SCPI laboratory power supply over TCP on 127.0.0.1 (tests put a serial line in
// front of it: socat joins a pseudo-terminal to this port). It reads command lines and answers
// queries with one CR LF line, from its own state: set voltage and current, output on/off and a
// load resistance that gives the measured values (constant voltage, or constant current at the
// limit).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace StandIns
{
    public class ScpiInstrumentStandIn : TcpStandIn
    {
        public string Ident = "STANDIN,PSU-3005,0001,1.0";
        public float VoltageSet, CurrentSet;
        public bool Output, Remote;
        /// <summary>As a DC multimeter: the inputs, and the function CONF:VOLT:DC / CONF:CURR:DC chose for READ?.</summary>
        public double DcVolts, DcAmps;
        public string Function = "VOLT";
        public float LoadOhm = 10f;
        /// <summary>Command lines received, in order.</summary>
        public readonly List<string> Commands = new List<string>();
        private readonly StringBuilder Line = new StringBuilder();

        public ScpiInstrumentStandIn(int port = 0) : base(port) { }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (data[i] != '\n') { if (data[i] != '\r') Line.Append((char)data[i]); continue; }
                string answer = Execute(Line.ToString().Trim());
                Line.Clear();
                if (answer != null) Write(client, Encoding.ASCII.GetBytes(answer + "\r\n"));
            }
        }

        /// <summary>Carries out one command; a query gives its answer, anything else null.</summary>
        public string Execute(string cmd)
        {
            lock (Commands) Commands.Add(cmd);
            string[] p = cmd.Split(new[] { ' ' }, 2);
            string head = p[0].ToUpperInvariant(), arg = p.Length > 1 ? p[1].Trim() : "";
            CultureInfo ci = CultureInfo.InvariantCulture;
            switch (head)
            {
                case "*RST": VoltageSet = CurrentSet = 0; Output = false; Function = "VOLT"; return null;
                case "*CLS": return null;
                case "SYST:REM": Remote = true; return null;
                case "*IDN?": return Ident;
                case "OUTPUT": case "OUTP": Output = arg == "1" || arg.ToUpperInvariant() == "ON"; return null;
                case "VOLT": VoltageSet = float.Parse(arg, ci); return null;
                case "CURR": CurrentSet = float.Parse(arg, ci); return null;
                case "VOLT?": return VoltageSet.ToString(ci);
                case "CURR?": return CurrentSet.ToString(ci);
                case "CONF:VOLT:DC": Function = "VOLT"; return null;
                case "CONF:CURR:DC": Function = "CURR"; return null;
                case "READ?": return (Function == "CURR" ? DcAmps : DcVolts).ToString("+0.000000E+00;-0.000000E+00", ci);
                case "MEAS:ALL:INFO?":
                    {
                        float v = 0, i = 0;
                        int mode = 0;
                        if (Output)
                        {
                            mode = VoltageSet / LoadOhm <= CurrentSet ? 1 : 2;
                            i = mode == 1 ? VoltageSet / LoadOhm : CurrentSet;
                            v = mode == 1 ? VoltageSet : CurrentSet * LoadOhm;
                        }
                        return string.Join(",", v.ToString(ci), i.ToString(ci), (v * i).ToString(ci),
                            VoltageSet.ToString(ci), CurrentSet.ToString(ci), "0", mode.ToString(ci));
                    }
                default: return null;
            }
        }
    }
}
