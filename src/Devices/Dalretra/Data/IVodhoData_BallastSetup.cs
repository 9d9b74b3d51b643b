/*
 * Declares the ballast setup callback and the ballast state codes; Wait is implicitly 1 and no
 * state uses 2.
 */
namespace CommunicLib.Devices.Dalretra.Data
{
	public delegate void Delegate_Dalretra1_BallastSetup (Dalretra1Data_BallastSetup BallastSetup);

	public enum Dalretra1Data_BallastStates
	{
		Start =	0,
		Wait,
		ValueTickout =				3,
		TemperatureLimit =			4,
		OutputInverterMax =			5,
	}
}
