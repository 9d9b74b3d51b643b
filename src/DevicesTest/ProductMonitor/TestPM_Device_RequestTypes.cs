/*
 * Request kinds; None is 0 and the rest number upward implicitly, from Counter_Read at 1 to
 * SetupOne_Write at 8.
 */
using sc = System.Console;

namespace CommunicLib.DevicesTest.ProductMonitor
{
	public enum TestPM_Device_RequestTypes
	{
		None = 0,
		Counter_Read,
		Text_Read,
		Text_Restart,
		Led_Read,
		Email_Send,

		SetupOne_Read,
		SetupAll_Read,
		SetupOne_Write,
	}
}
