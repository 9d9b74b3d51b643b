namespace CommunicLib.Devices.Dalretra3.Data
{
	public delegate void Delegate_Dalretra_SwitchFanSetup (Dalretra3Data_SwitchFanSetup SwitchFanSetup);

	/// <summary>
	/// 0 is Off, 1 is On and 2 is Auto, matching the SwitchFan_Mode register.
	/// </summary>
	public enum Dalretra3Data_SwitchFan_Mode
	{
		Off = 0,
		On,
		Auto
	}

	/// <summary>
	/// The same numbering as the inverter fan states, so code written for one maps straight onto
	/// the other.
	/// </summary>
	public enum Dalretra3Data_SwitchFan_States
	{
		Start = 10,
		Output_Min = 20,
		Output_UnderStart = 21,
		Output_Medium = 30,
		Output_Max = 40,
		Unknown = 0xFFFF,
	}
}
