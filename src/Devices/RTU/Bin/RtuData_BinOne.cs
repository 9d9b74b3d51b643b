/*
 * Pairs one channel's setup with its volume reading. The constructor creates both, so neither
 * property starts null, and ToString joins their own texts.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bin
{
    public class RtuData_BinOne
    {
        public RtuData_BinSetup Setup { get; set; }
        public RtuData_BinInputVolume Volume { get; set; }

        public RtuData_BinOne()
        {
            this.Setup = new RtuData_BinSetup();
            this.Volume = new RtuData_BinInputVolume();
        }
        public override string ToString()
        {
            return string.Format("Setup {0} Volume {1}", this.Setup, this.Volume);
        }
    }
}
