namespace CommunicLib.Devices.Dalretra3.Data
{
	public delegate void Delegate_Dalretra_InvFanSetup (Dalretra3Data_InvFanSetup InvFanSetup);

	/// <summary>
	/// 0 is Off, 1 is On and 2 is Auto, matching the InvFan_Mode register.
	/// </summary>
	public enum Dalretra3Data_InvFan_Mode
	{
		Off = 0,
		On,
		Auto
	}

	/// <summary>
	/// Output_UnderStart (21) lies within the Output_Min band. Unknown (0xFFFF) is outside every
	/// real state.
	/// </summary>
	public enum Dalretra3Data_InvFan_States
	{
		Start = 10,
		Output_Min = 20,
		Output_UnderStart = 21,
		Output_Medium = 30,
		Output_Max = 40,
		Unknown = 0xFFFF,
	}
}
