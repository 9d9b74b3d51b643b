/*
 * Classifies an address string: 0 or 255 gives Broadcast, other Int16 values give OK, and text
 * Convert.ToInt16 rejects, including out-of-range numbers, gives Error.
 */
using System;

namespace CommunicLib.Protocols.Modbus
{
	public class Modbus
	{
		public static Modbus_AddressType AddressParse(string AddrStr)
		{
			Modbus_AddressType retVal;
			try
			{
				short Adr = Convert.ToInt16(AddrStr);
				if ((Adr == 0) || (Adr == 255)) retVal = Modbus_AddressType.Broadcast;
				else retVal = Modbus_AddressType.OK;
			}
			catch (Exception) { retVal = Modbus_AddressType.Error; }
			return retVal;
		}
	}
}
