/*
 * Reads and writes the TSz gauge's configuration registers over the Modbus RTU master. Config_Read
 * fetches twelve holding registers from the address register onward, decodes the first three into
 * the config group, sets the group's state and raises Event_Config whatever the outcome. The write
 * methods each send one single-register write: the new bus address, or zero to the
 * save-to-user-area register.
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
		#region Methods
		public event Data.Delegate_MM_TSzData_Config Event_Config;
		private protected void OnConfig(MM_TSzData_Config Cfg)
		{
			Event_Config?.Invoke(Cfg);
		}

		/// <summary>
		/// MM_TSz_000 (MM_TSz_100), MM_TSz_001 (MM_TSz_101)
		/// </summary>
		internal bool Config_Read()
		{
			UInt16 startAddr = (UInt16)MM_TSz_Registers.Addr;
			UInt16 numOfRegs = 12;
			// The shared master's timeout is raised to 2000 ms here and stays at that value for
			// every later call.
			var cfg = ((MM_TSzData)Data).Config;

			((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).CommTimeout = 2000;
			bool readed = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,
				Modbus_Functions.ReadMultipleHoldingRegisters, startAddr, numOfRegs);
			// The reply is decoded when RegisterRead returns false, and that same flag is
			// returned, so a false result goes with a decoded read.
			if (!readed)
			{
				using (BinaryBuffer bb = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
				{
					// Offset 3 skips the Modbus RTU reply header of address, function code and
					// byte count; each register then takes two big-endian bytes, so Addr is at 3,
					// BaudRateID at 5 and UnitID at 7.
					int adr = 3;
					// The cast to byte keeps only the low byte of the register, so 0x0105 becomes
					// 0x05.
					cfg.Addr = (byte)bb.GetUInt16(adr);		adr += 2;
					cfg.BaudRateID = bb.GetUInt16(adr);		adr += 2;
					// A unit number outside the enum is stored as is and shows by its number.
					cfg.UnitID = (MM_TSzData_Config.Units)bb.GetUInt16(adr);	adr += 2;

					cfg.GroupStateNow(DeviceDataGroupStates.Readed);
					OnLog(FileLog_Levels.Device, string.Format("[MM.TSz] Config(R) {0}\n", cfg));
				}
			}
			else
			{
				cfg.GroupStateNow(DeviceDataGroupStates.NotReaded);
			}
			// Raised on both outcomes so listeners also see the NotReaded state.
			OnConfig(cfg);

			return readed;
		}

		/// <summary>
		/// MM_TSz_000 (MM_TSz_100), MM_TSz_001 (MM_TSz_101)
		/// </summary>
		internal bool Config_Addr_Write(byte NewAddr)
		{
			UInt16 startAddr = (UInt16)MM_TSz_Registers.Addr;
			UInt16 value = NewAddr;

			((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).CommTimeout = 2000;
			// CommAddr is not changed here, so later requests still go to the old address until it
			// is set again.
			bool writted = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr,
				Modbus_Functions.WriteSingleHoldingRegister, startAddr, value);
			if (!writted)
			{
				OnLog(FileLog_Levels.Device, string.Format("[MM.TSz] Config_Addr(W) {0}\n", NewAddr));
			}
			return writted;
		}

		/// <summary>
		/// MM_TSz_000 (MM_TSz_100), MM_TSz_001 (MM_TSz_101)
		/// </summary>
		public bool Config_Save2UserArea_Write()
		{
			// Zero is written as the register value; the log line is written when RegisterWrite
			// returns false.
			UInt16 startAddr = (UInt16)MM_TSz_Registers.Save2UserArea;
			UInt16 value = 0;

			((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).CommTimeout = 2000;
			bool writted = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr,
				Modbus_Functions.WriteSingleHoldingRegister, startAddr, value);
			if (!writted)
			{
				OnLog(FileLog_Levels.Device, string.Format("[MM.TSz] Config_Save2UserArea(W)\n"));
			}
			return writted;
		}
		#endregion Methods
	}
}
