/*
 * Adds to RtuData_Base the DoorLight data groups: mode, output, input and counter channels, MCU
 * version, McuAvrCsr and Vcc. The constructor creates every array element up front. Device methods
 * can therefore write into existing objects and raise events with them without null checks, and
 * their loops use the same channel counts as bounds.
 */
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.RTU;

namespace CommunicLib.Devices.DoorLight.Data
{
    public class DoorLight_Data : RtuData_Base
    {
        /// <summary>
        /// Declared with new, these fields hide base members of the same names; only code reading
        /// through a DoorLight_Data reference, as the device does, sees 4 and 6.
        /// </summary>
        public new int Bout_ChannelCount = 4;
        public new int Bin_ChannelCount = 6;

        public DoorLightData_Mode Mode { get; set; }
        public DoorLightData_Output[] Outputs { get; set; }
        public DoorLightData_Input[] Inputs { get; set; }
        public DoorLightData_Counter[] Counters { get; set; }
        public DeviceData_McuVersion2 McuVersion { get; set; }
        public DeviceData_McuAvrCsr McuAvrCsr { get; set; }
        public DoorLightData_Vcc McuVcc { get; set; }

        public DoorLight_Data()
        {
            Mode = new DoorLightData_Mode();

            // Optičtí vypínače pro světla:
            Outputs = new DoorLightData_Output[this.Bout_ChannelCount];
            for (int i = 0; i < Bout_ChannelCount; i++)
            {
                Outputs[i] = new DoorLightData_Output();
            }

            //Digitální vsupy z IR / PIR čidel
            Inputs = new DoorLightData_Input[this.Bin_ChannelCount];
            // Inputs and Counters share one count, so channel i's input and counter sit at the
            // same index.
            Counters = new DoorLightData_Counter[this.Bin_ChannelCount];
            for (int i = 0; i < Bin_ChannelCount; i++)
            {
                Inputs[i] = new DoorLightData_Input();
                Counters[i] = new DoorLightData_Counter();
            }

            McuVersion = new DeviceData_McuVersion2();
            McuAvrCsr = new DeviceData_McuAvrCsr();
            McuVcc = new DoorLightData_Vcc();
        }
    }
}
