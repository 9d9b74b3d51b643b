/*
 * Reads the gauge's measured value from two holding registers and publishes the monitor group
 * through Event_Monitor. Each call counts a send in the group's statistics, decodes the value when
 * RegisterRead returns false, marks the group Readed or NotReaded, and raises the event in both
 * cases.
 */
using System;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.MM.TSz.Data;
using CommunicLib.Protocols.Modbus;
using ModbusRtuMaster = CommunicLib.Protocols.Modbus.ModbusRtuMaster;

namespace CommunicLib.Devices.MM.TSz
{
	public partial class MM_TSz_Device
	{
		public event Data.Delegate_MM_TSzData_Monitor Event_Monitor;
		private protected void OnMonitor(MM_TSzData_Monitor Monitor)
		{
			Event_Monitor?.Invoke(Monitor);
		}

		/// <summary>
		/// MM_TSz_000 (MM_TSz_100) - 22,23
		/// MM_TSz_001 (MM_TSz_101) - 0,1
		/// </summary>
		internal bool Monitor_Read()
		{
			UInt16 startAddr = (UInt16)MM_TSz_Registers.MeasureValue;
			UInt16 numOfRegs = 2;
			var mon = ((MM_TSzData)Data).Monitor;

			// Counted before the request, so it tallies attempts whether or not the read succeeds.
			mon.Stat.SndCount++;
			((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).CommTimeout = 2000;
			bool readed = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, 
				Modbus_Functions.ReadMultipleHoldingRegisters, startAddr, numOfRegs);
			if (!readed)
			{
				using (BinaryBuffer bb = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					int adr = 3;
					// The two registers give four bytes at offsets 3 to 6, read with the
					// big-endian converter as one float, so the register at MeasureValue holds the
					// high-order half.
					mon.Value = bb.GetSingle(adr);	adr += 4;
                }
				mon.GroupStateNow(DeviceDataGroupStates.Readed);
				OnLog(FileLog_Levels.Device, string.Format("[MM.TSz] Monitor(R) {0} Stat={1}\n", mon, mon.Stat));
			}
			else
			{
				mon.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			// Listeners get the group even on a failed read and can check its state.
			OnMonitor(mon);

			return readed;
		}
	}
}
