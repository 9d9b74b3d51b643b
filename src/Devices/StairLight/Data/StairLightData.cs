/*
 * Data model for the StairLight device: it extends the RTU1 data set, narrows the limits of the
 * inherited application and clock groups in its constructor, and adds a Light group for the light
 * settings read from the device.
 */
using System;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.RTU1.Data;

namespace CommunicLib.Devices.StairLight.Data
{
    public class StairLightData : Rtu1Data
    {
        public StairLightData_Light Light { get; set; }

        public StairLightData() : base()
        {
            /* (Data as Rtu1Data) -> Инициализируется родителем */

            McuStmApp.Version.MinRAW  = DeviceData_McuVersion.McuVersionBuild(1, 0, 0);
            McuStmApp.Temp_Min        = 30;
            McuStmApp.Temp_Max        = 35;


            McuRtt.MaxDiff = 60;                                  // Время отклонения передвигаем вмемое время не более 60 секунд


            Light = new StairLightData_Light();

        }
    }


    /// <summary>
    /// Fields follow the order of the six-register light block decoded by
    /// StairLight_Device.Light_Read; ColorRGB is 32 bits and spans two registers.
    /// </summary>
    public class StairLightData_Light : DeviceDataGroup
    {
        public StairLightData_Modes Mode { get; set; }
        public ushort LedCount { get; set; }
        public ushort StepTick { get; set; }
        public uint ColorRGB { get; set; }
        public ushort State { get; set; }

        public override string ToString()
        {
            return string.Format("Mode={0} LEDs={1} StepTick={2} RGB={3} State={4}",
                Mode, LedCount, StepTick, ColorRGB, State);
        }
    }



}
