/*
 * Records one request to the device: its type, a channel and a value of any type, with DTS stamped
 * at creation and kept unless it is reassigned.
 */
using System;

namespace CommunicLib.Devices.Telridor.Monitor
{
	[Serializable]
	public class Telridor_Device_Request
	{
		public DateTime DTS { get; set; }
		public Telridor_Device_RequestTypes RequestType { get; set; }
		public Int32 Channel { get; set; }
		/// <summary>
		/// Typed as dynamic, so any value can be stored, and ToString formats whatever is held.
		/// </summary>
		public dynamic RequestValue { get; set; }

		public Telridor_Device_Request()
		{
			DTS = DateTime.Now;
		}

		public override string ToString()
		{
			return String.Format("Request DTS={0:yyyy-MM-dd HH:mm:ss} Type={1} Val={2}",
				DTS, RequestType, RequestValue);
		}
	}
}
