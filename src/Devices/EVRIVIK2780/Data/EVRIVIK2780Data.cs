/*
 * Gathers the data groups for one EVRIVIK2780 device into a single object: analog readings and
 * calibration, outputs, port settings, serial number, sensor type, run and LED modes, and MCU work
 * mode, status and version. The constructor creates each group up front, so a fresh instance has
 * every group object in place apart from the Calib slots. Array sizes come from the two public
 * count fields.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.SerialNumber;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	public class EVRIVIK2780Data : DeviceData_Base
	{
		/// <summary>
		/// Field initializers run before the constructor body, so these counts size the LedMode and
		/// Calib arrays. Changing them after construction resizes nothing.
		/// </summary>
		public int Leds_Count = 14;
		public int Ain_Count = 8;

		//--------------------------------------------------
		public EVRIVIK2780Data_AinCalibAll AinCalibAll { get; set; }
		public EVRIVIK2780Data_AinRawAll AinRawAll { get; set; }
		public EVRIVIK2780Data_AinCalibOne[] Calib { get; set; }
		public EVRIVIK2780Data_BoutAll BoutAll { get; set; }
		//--------------------------------------------------
		public EVRIVIK2780Data_PortAddr PortAddr { get; set; }
		public EVRIVIK2780Data_PortSpeed PortSpeed { get; set; }
		public EVRIVIK2780Data_PortParity PortParity { get; set; }
		//--------------------------------------------------
		public DeviceData_SerialNumber SN { get; set; }
		public EVRIVIK2780Data_SensorsType SensorType { get; set; }
		public EVRIVIK2780Data_RunMode RunMode { get; set; }
		public EVRIVIK2780Data_LedMode[] LedMode { get; set; }
		//--------------------------------------------------
		public DeviceData_McuWorkMode WorkMode { get; set; }
		public DeviceData_McuAvrCsr McuCsr { get; set; }
		public DeviceData_McuVersion3 McuVersion { get; set; }

		public EVRIVIK2780Data()
		{
			//--------------------------------------------------
			WorkMode = new DeviceData_McuWorkMode();

			McuCsr = new DeviceData_McuAvrCsr();

			McuVersion = new DeviceData_McuVersion3();

			// Sets MinRAW on the version group to the value McuVersionBuild makes from 1, 3 and
			// 16.
			McuVersion.MinRAW = DeviceData_McuVersion.McuVersionBuild(1, 3, 16);
			//--------------------------------------------------
			AinCalibAll = new EVRIVIK2780Data_AinCalibAll();

			AinRawAll = new EVRIVIK2780Data_AinRawAll();

			// This gives eight null slots, because unlike LedMode no EVRIVIK2780Data_AinCalibOne
			// objects are created here. AinCalibAll and AinRawAll keep their own fixed length of
			// 8, so changing Ain_Count resizes only this array.
			Calib = new EVRIVIK2780Data_AinCalibOne[Ain_Count];

			BoutAll = new EVRIVIK2780Data_BoutAll();
			//--------------------------------------------------
			PortAddr = new EVRIVIK2780Data_PortAddr();

			PortSpeed = new EVRIVIK2780Data_PortSpeed();

			PortParity = new EVRIVIK2780Data_PortParity();
			//--------------------------------------------------
			SN = new DeviceData_SerialNumber();

			SensorType = new EVRIVIK2780Data_SensorsType();

			RunMode = new EVRIVIK2780Data_RunMode();

			LedMode = new EVRIVIK2780Data_LedMode[Leds_Count];
			// Fills each of the 14 slots, so every LED entry has a Mode holder ready to read or
			// set.
			for (int i = 0; i < Leds_Count; i++)
			{
				LedMode[i] = new EVRIVIK2780Data_LedMode();
			}
		}
	}
}
