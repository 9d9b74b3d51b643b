/*
 * Groups the setup, extended setup and auto setup for one output channel. The constructor creates
 * all three groups, so none starts null.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bout
{
    public class RtuData_BoutOne
    {
        public RtuData_BoutSetupOutput SetupOutput { get; set; }
        public bool ExtSetupSupport { get; set; }
        public RtuData_BoutExtSetup ExtSetup { get; set; }
        public bool AutoSetupSupport { get; set; }
        public RtuData_BoutAutoSetup AutoSetup { get; set; }

        public RtuData_BoutOne()
        {
            this.SetupOutput = new RtuData_BoutSetupOutput();
            this.ExtSetup = new RtuData_BoutExtSetup();
            this.AutoSetup = new RtuData_BoutAutoSetup();
            // Both flags start false. Callers read them to know whether ExtSetup and AutoSetup
            // hold device data or only defaults.
            this.ExtSetupSupport = false;
            this.AutoSetupSupport = false;
        }
    }
}
