/*
 * Display screens; only Main is explicit, so Connection is 1 through HR20 as 4.
 */
namespace CommunicLib.Devices.Dalretra1.Display
{
	public enum DalretraData_DisplayViews
	{
		Main =			0,
		Connection,
		Adc,
		Dallas,
		HR20,
	}
}
