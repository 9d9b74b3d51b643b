/*
 * Wraps a Modbus_Functions value; ToString gives the default object text.
 */
namespace CommunicLib.Protocols.Modbus
{
	public class Modbus_FunctionItem
	{
		public Modbus_Functions Fnc { get; set; }

		public override string ToString()
		{
			return base.ToString();
		}
	}
}
