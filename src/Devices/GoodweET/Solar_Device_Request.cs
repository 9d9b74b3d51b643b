/*
 * Carries one remote request: a target Channel, a request type and a dynamic value; ToString
 * prints it as "T=type V=value".
 */
using System;

namespace CommunicLib.Devices.GoodweET
{
	[Serializable]
	public class Solar_Device_Request
	{
		public int Channel { get; set; }
		public Solar_Device_RequestTypes RequestType { get; set; }
		public dynamic RequestValue { get; set; }

		public override string ToString ()
		{
			return string.Format("T={0} V={1}", RequestType, RequestValue);
		}
	}
}
