using System.Collections.Generic;
using CommunicLib.Protocols.IEC62056;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class Iec62056MasterTests
    {
        [Fact]
        public void IdentifiesTheMeterAndReadsItsDataBlock()
        {
            using (var meter = new Iec62056MeterStandIn())
            {
                meter.Registers.Add(new KeyValuePair<string, string>("0.0.0", "12345678"));
                meter.Registers.Add(new KeyValuePair<string, string>("1.8.0", "001234.5*kWh"));
                var master = new IEC62056Master { LConn = Lines.Tcp(meter.Port) };
                string ident = null, block = null;
                bool? error = null;
                var rows = new List<string>();
                master.Event_Identify += s => ident = s;
                master.Event_DataRow += r => rows.Add(r);
                master.Event_DataOut += (err, s) => { error = err; block = s; };
                master.ProtStart();
                try
                {
                    master.ReadData();
                    // The outcome of ReadData arrives through Event_DataOut, so the test waits
                    // until that handler has set error and then expects it to be false.
                    Assert.True(Lines.WaitFor(() => error.HasValue));
                    Assert.False(error);
                    Assert.Equal("/" + meter.Ident, ident);
                    Assert.Contains("1.8.0(001234.5*kWh)", rows);
                    Assert.StartsWith("0.0.0(12345678)\r\n1.8.0(001234.5*kWh)\r\n!\r\n", block);
                    Assert.Equal(1, meter.Readouts);
                }
                finally { master.ProtStop(); master.LConn.ConnectionClose(); }
            }
        }
    }
}
