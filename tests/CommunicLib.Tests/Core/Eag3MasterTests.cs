using CommunicLib.Protocols;
using CommunicLib.Protocols.Eag.Eag3Master;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class Eag3MasterTests
    {
        [Fact]
        public void SendsReadAndTemperatureCommands()
        {
            using (var device = new Eag3StandIn())
            {
                var master = (Eag3Master)Protocol.Create(Protocol_Types.Eag3);
                master.LConn = Lines.Tcp(device.Port);
                master.ProtStart();
                try
                {
                    Assert.False(master.Read());
                    Assert.False(master.TempWrite(23));
                    Assert.True(Lines.WaitFor(() => device.Temperature == 23));
                    Assert.Equal(new[] { "11", "3 23" }, device.Commands);
                    Assert.Equal(1, device.Reads);
                }
                finally { master.ProtStop(); master.LConn.ConnectionClose(); }
            }
        }
    }
}
