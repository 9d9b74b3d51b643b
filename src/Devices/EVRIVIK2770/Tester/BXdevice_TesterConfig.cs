/*
 * A serializable holder for one tester's settings: a name, measure type, voltage limits and a
 * one-byte slave address, edited through TesterConfigForm.
 */
using System;

namespace CommunicLib.Devices.EVRIVIK2770.Tester
{
    [Serializable]
    public class BXdevice_TesterConfig
    {
        public String Name { get; set; }
        public EVRIVIK2770_Device.MeasureTypes MeasureType { get; set; }
        public double VoltageMin { get; set; }
        public double VoltageMax { get; set; }
        public byte SlaveAddr { get; set; }
    }
}
