/*
 * Maps a one-byte unit code to a short unit label for pressure and temperature values.
 */
namespace CommunicLib.Protocols.Hart
{
	public class Hart
	{
		static public string UnitStr(byte UnitID)
		{
			string xs = "";
			switch (UnitID)
			{
				case 0x04:       xs = "mmH20"; break;
				case 0x06:       xs = "psi"; break;
				case 0x08:       xs = "mbar"; break;
				case 0x0A:       xs = "kg/cm2"; break;
				case 0x0C:       xs = "kPa"; break;
				case 0x0E:       xs = "atm"; break;
				case 0x05:       xs = "mmHg"; break;
				case 0x07:       xs = "bar"; break;
				case 0x09:       xs = "g/cm2"; break;
				case 0x0B:       xs = "Pa"; break;
				case 0x0D:       xs = "torr"; break;
				case 0x20:       xs = "°C"; break;
			}
			// A code not in the switch returns an empty string, not null.
			return xs;
		}
	}
}
