/*
 * Pairs one channel's setup and monitor data, creating both in the constructor so that neither
 * property starts out null.
 */
namespace CommunicLib.Devices.RTU.Hart
{
    public class RtuData_HartOne
    {
        public RtuData_HartOneSetup Setup { get; set; }
        public RtuData_HartOneMonitor Monitor { get; set; }

        public RtuData_HartOne()
        {
            this.Setup = new RtuData_HartOneSetup();
            this.Monitor = new RtuData_HartOneMonitor();
        }
    }
}
