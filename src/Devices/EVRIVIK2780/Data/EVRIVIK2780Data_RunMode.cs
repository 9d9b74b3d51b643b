/*
 * Holds the device run mode, which starts as Unknown, and turns it into a short text label.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// ReadWrite
	/// </summary>
	public class EVRIVIK2780Data_RunMode : DeviceDataGroup
	{
		public EVRIVIK2780Data_RunModes RunMode { get; set; }

		public EVRIVIK2780Data_RunMode()
		{
			RunMode = EVRIVIK2780Data_RunModes.Unknown;
		}

		/// <summary>
		/// Maps External, Battery and Test to EXP, BAT and TST. Unknown and any other unmatched
		/// value keep the default text "Unknown".
		/// </summary>
		public override string ToString()
		{
			String str = "Unknown";

			switch (RunMode)
			{
				case EVRIVIK2780Data_RunModes.External:
					{
						str = "EXP";
						break;
					}
				case EVRIVIK2780Data_RunModes.Battery:
					{
						str = "BAT";
						break;
					}
				case EVRIVIK2780Data_RunModes.Test:
					{
						str = "TST";
						break;
					}
			}

			return str;
		}
	}
}
