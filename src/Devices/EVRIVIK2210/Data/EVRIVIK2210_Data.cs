/*
 * Holds the last values read from the eight-channel device: the address, one monitor group with
 * per-channel arrays, and separate K and Q groups for each channel. The device class creates one
 * instance and overwrites these groups in place, so each event receives the same objects. Arrays
 * are sized by the device's ChannelCount and indexed by channel number.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2210.Data
{
    class EVRIVIK2210Data : DeviceData_Base
    {
        internal EVRIVIK2210Data_Addr Addr { get; set; }
        internal EVRIVIK2210Data_AinMonitor Monitor { get; set; }
        internal EVRIVIK2210Data_CalibOne[] CalibK { get; set; }
        internal EVRIVIK2210Data_CalibOne[] CalibQ { get; set; }

        public EVRIVIK2210Data()
        {
            Addr = new EVRIVIK2210Data_Addr();
            Monitor = new EVRIVIK2210Data_AinMonitor();
            CalibK = new EVRIVIK2210Data_CalibOne[EVRIVIK2210_Device.ChannelCount];
            CalibQ = new EVRIVIK2210Data_CalibOne[EVRIVIK2210_Device.ChannelCount];
            // Each coefficient gets its own group, so a failed K read does not change the state of
            // Q, and each keeps its own send counter.
            for (int i = 0; i < EVRIVIK2210_Device.ChannelCount; i++)
            {
                CalibK[i] = new EVRIVIK2210Data_CalibOne();
                CalibQ[i] = new EVRIVIK2210Data_CalibOne();
            }
        }
    }

    public class EVRIVIK2210Data_Addr : DeviceDataGroup
    {
        public UInt16 CommAddr { get; set; }
    }

    /// <summary>
    /// All eight channels, indexed by channel: calibrated value, range and raw converter reading.
    /// </summary>
    public class EVRIVIK2210Data_AinMonitor : DeviceDataGroup
    {
        /// <summary>
        /// Each array is fixed at ChannelCount entries; Monitor_Read fills all of them in one pass.
        /// </summary>
        public Single[] ValueCalib { get; set; } = new Single[EVRIVIK2210_Device.ChannelCount];
        public UInt16[] Range { get; set; } = new UInt16[EVRIVIK2210_Device.ChannelCount];
        public Int16[] RawAD { get; set; } = new Int16[EVRIVIK2210_Device.ChannelCount];
    }

    /// <summary>
    /// One calibration coefficient (K or Q) of one channel.
    /// </summary>
    public class EVRIVIK2210Data_CalibOne : DeviceDataGroup
    {
        public Single Value { get; set; }
    }
}
