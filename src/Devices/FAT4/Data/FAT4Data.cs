/*
 * FAT4 data type that reuses Rtu1Data through an empty subclass.
 */
using MiscLib;

using CommunicLib.Devices.RTU1.Data;

namespace CommunicLib.Devices.FAT4.Data {
	public class FAT4Data : Rtu1Data {
		public FAT4Data() { }
	}
}
