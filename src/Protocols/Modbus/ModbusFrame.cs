/*
 * Holds the fields of one received Modbus frame, stamped with the local time the object was
 * created, and renders them as text through HexEncoding.
 */
using MiscLib.Encoding;
using System;

namespace CommunicLib.Protocols.Modbus
{
	public class ModbusFrame
	{
		public DateTime DT { get; set; }                // DT
		public byte Address { get; set; }              // Address
		public byte Function { get; set; }              // Function
		public byte[] Data { get; set; }                // Data
		public ushort Crc { get; set; }                 // CRC
		public bool IsResponse { get; set; }            // True Response False Num

		public string DataStr { get { return HexEncoding.ToString(Data, false); } }

		public ModbusFrame()
		{
			DT = DateTime.Now;
		}

		public override string ToString()
		{
			// Address and CRC print as hex, and the function code prints in decimal.
			return string.Format("A={0:X2} Fnc={1} Data={2} CRC={3:X4}", Address, Function, HexEncoding.ToString(Data, false), Crc);
		}
	}
}
