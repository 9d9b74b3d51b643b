/*
 * Declares callbacks for the config and master data objects and the coded settings they use:
 * sensor type, line frequency and unit type.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Devices.FenvedorAIN6RTD.Data
{
	public delegate void Delegate_FenvedorIO6RTD_Data_Config (FenvedorIO6RTD_Data_Config Config);
	public delegate void Delegate_FenvedorIO6RTD_Data_Master (FenvedorIO6RTD_Data_Master Master);

	/// <summary>
	/// Each enum in this file has Unknown = 0, the value an unset field holds by default.
	/// </summary>
	public enum FenvedorIO6RTD_SensorTypes
	{
		Unknown =	 0x00,
		PT100 =		 0x01,
		NI120 =		 0x02,
		PT1000 =	 0x03,
		NI1000_DIN = 0x04,
		NI1000_LG  = 0x05,
		OHMS_LOW =	 0x06,
		OHMS_HIGH =	 0x07,
		// The sensor table that FenvedorIO6RTD_Data_Config.Unit names; codes follow on from 0x07.
		NTC1K =		 0x08,
		NTC3K =		 0x09,
		NTC10K =	 0x0A,
		OHM100 =	 0x0B,
		OHM1000 =	 0x0C
	}

	/// <summary>
	/// These codes are the frequencies themselves, 50 and 60, not small indexes.
	/// </summary>
	public enum FenvedorIO6RTD_LineFreqs
	{
		Unknown =	0x00,
		F50HZ =		50,
		F60HZ =		60
	}

	public enum FenvedorIO6RTD_UnitTypes
	{
		Unknown =	0x00,
		C =			0x01,
		F =			0x02
	}
}
