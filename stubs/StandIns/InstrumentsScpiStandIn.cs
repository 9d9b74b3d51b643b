// Stand-in for the SCPI instruments the library drives over a serial line: a DC multimeter (Agilent_Device)
// and a programmable power supply with a resistive load (Voltcraft_Device). It takes CR LF terminated
// command lines as bytes and gives the CR LF terminated reply bytes, computed from its state; nothing is
// canned. The transport is the caller's: a pty pair, or the test's serial line.
//   Meter:  *RST, *CLS, SYST:REM, CONF:VOLT:DC AUTO, CONF:CURR:DC AUTO (no reply); READ? -> "+1.234500E+00"
//           of the configured function (DcVolts or DcAmps).
//   Supply: *IDN? -> Identity; OUTPUT 0|1, VOLT x, CURR x (no reply); MEAS:ALL:INFO? -> "U,I,P,Uset,Iset,Load,mode"
//           (mode 0 off, 1 CV, 2 CC), the output working into LoadOhms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace StandIns
{
    public class InstrumentsScpiStandIn
    {
        public string Identity = "STANDIN,SCPI-INSTRUMENT,0001,1.0";
        // meter
        public double DcVolts, DcAmps;
        public string Function = "VOLT";
        public bool Remote;
        // supply
        public double VoltageSet, CurrentSet, LoadOhms = 10.0;
        public bool Output;
        /// <summary>Every command line received, without CR LF.</summary>
        public readonly List<string> Commands = new List<string>();

        private readonly List<byte> Buf = new List<byte>();

        /// <summary>Takes received bytes; gives the reply bytes for every whole command line among them.</summary>
        public byte[] Receive(byte[] data)
        {
            var reply = new StringBuilder();
            lock (Buf)
            {
                Buf.AddRange(data);
                int end;
                while ((end = Buf.IndexOf(0x0A)) >= 0)
                {
                    string line = Encoding.ASCII.GetString(Buf.GetRange(0, end).ToArray()).TrimEnd('\r');
                    Buf.RemoveRange(0, end + 1);
                    lock (Commands) Commands.Add(line);
                    string answer = Command(line.Trim());
                    if (answer != null) reply.Append(answer).Append("\r\n");
                }
            }
            return Encoding.ASCII.GetBytes(reply.ToString());
        }

        private string Command(string line)
        {
            string[] p = line.Split(new[] { ' ' }, 2);
            string cmd = p[0].ToUpperInvariant();
            string arg = p.Length > 1 ? p[1].Trim() : "";
            var inv = CultureInfo.InvariantCulture;
            switch (cmd)
            {
                case "*RST": Function = "VOLT"; Output = false; VoltageSet = 0; CurrentSet = 0; return null;
                case "*CLS": return null;
                case "SYST:REM": Remote = true; return null;
                case "CONF:VOLT:DC": Function = "VOLT"; return null;
                case "CONF:CURR:DC": Function = "CURR"; return null;
                case "READ?": return (Function == "CURR" ? DcAmps : DcVolts).ToString("+0.000000E+00;-0.000000E+00", inv);
                case "*IDN?": return Identity;
                case "OUTPUT": Output = arg == "1"; return null;
                case "VOLT": VoltageSet = double.Parse(arg, inv); return null;
                case "CURR": CurrentSet = double.Parse(arg, inv); return null;
                case "MEAS:ALL:INFO?":
                    {
                        double u = 0, i = 0;
                        int mode = 0;
                        if (Output)
                        {
                            u = VoltageSet; i = u / LoadOhms; mode = 1;
                            if (i > CurrentSet) { i = CurrentSet; u = i * LoadOhms; mode = 2; }
                        }
                        return string.Format(inv, "{0:0.000},{1:0.000},{2:0.000},{3:0.000},{4:0.000},{5:0.0},{6}", u, i, u * i, VoltageSet, CurrentSet, LoadOhms, mode);
                    }
                default: return null;
            }
        }
    }
}
