/*
 * Wraps one LED mode value and, unlike its neighbours, does not derive from DeviceDataGroup.
 */
namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// ReadWrite
	/// </summary>
	public class EVRIVIK2780Data_LedMode
	{
		public EVRIVIK2780Data_LedModes Mode { get; set; }
	}
}
