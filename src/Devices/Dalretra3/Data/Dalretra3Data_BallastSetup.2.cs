namespace CommunicLib.Devices.Dalretra3.Data
{
	public delegate void Delegate_Dalretra3_BallastSetup (Dalretra3Data_BallastSetup BallastSetup);

	/// <summary>
	/// Off, On and Auto are 0, 1 and 2, the same encoding given for the Ballast_Mode register.
	/// </summary>
	public enum Dalretra3Data_Ballast_Modes
	{
		Off,
		On,
		Auto,
	}

	/// <summary>
	/// The states are spaced in steps of 10 so that sub-states can fit in between, as 21 does in
	/// the fan enums.
	/// </summary>
	public enum Dalretra3Data_Ballast_States
	{
		Start = 10,
		Output_Min = 20,
		Output_Active = 30,
		Output_InverterMax = 42,
	}
}
