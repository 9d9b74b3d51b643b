namespace CommunicLib.Devices.RTU1.Bout
{
    public class Rtu1Data_BoutOne
    {
        public Rtu1Data_BoutSetupOutput SetupOutput { get; set; }
        public bool ExtSetupSupport { get; set; }
        public Rtu1Data_BoutExtSetup ExtSetup { get; set; }
        public bool AutoSetupSupport { get; set; }
        public Rtu1Data_BoutAutoSetup AutoSetup { get; set; }

        /// <summary>
        /// Creates all three data groups, so none of them starts as null. Both support flags start
        /// false, which tells callers the extended and auto setups are not available until
        /// something sets the flags.
        /// </summary>
        public Rtu1Data_BoutOne()
        {
            this.SetupOutput = new Rtu1Data_BoutSetupOutput();

            this.ExtSetup = new Rtu1Data_BoutExtSetup();

            this.AutoSetup = new Rtu1Data_BoutAutoSetup();

            this.ExtSetupSupport = false;
            this.AutoSetupSupport = false;
        }
    }
}
