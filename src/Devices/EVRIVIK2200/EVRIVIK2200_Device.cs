/*
 * Drives one four-input device over Modbus RTU on a serial port. The constructor builds the serial
 * connection and an RTU master bound to it. ConnectionSetup pushes new port settings into that
 * same connection, and CommAddr picks the slave address for every request. Monitor_Read fetches
 * four consecutive holding registers and scales each signed millivolt value to volts in the shared
 * monitor group. It then marks the group's state and hands the group to Event_Monitor subscribers.
 */
using System;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK2200.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.EVRIVIK2200
{
    /// <summary>
    /// Monitor tlaku: 4 analog inputs over Modbus RTU on a serial line, read the way the EVRIVIK2201
    /// reads its inputs. Each channel register (MOB_REG_AIN_CHANNEL0..3) holds the channel voltage in
    /// mV as a signed 16-bit big-endian value.
    /// </summary>
    public class EVRIVIK2200_Device : EVRIVIK_Device, IModbusMaster, ISerialConn, IDisposable
    {
        public SerialPortSetup ConnSetup { get; set; }

        public byte CommAddr { get; set; }

        public override DeviceData_Base Data { get; set; }

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // The settings are kept so callers can read them back. The cast holds because the
            // constructor creates a serial-port connection.
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        public EVRIVIK2200_Device()
        {
            OnLog(FileLog_Levels.Debug, "[EVRIVIK2200] Constructor ...\n");

            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // An 800 timeout with one retry limits how long each Monitor_Read call can block its
            // caller, and the master logs only errors.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1
            };

            Data = new EVRIVIK2200Data();
        }

        public event Delegate_EVRIVIK2200Data_Monitor Event_Monitor;

        protected virtual void OnMonitor(EVRIVIK2200Data_Monitor Data_Monitor)
        {
            Event_Monitor?.Invoke(Data_Monitor);
        }

        /// <summary>
        /// Reads the 4 channel registers; raises Event_Monitor whether or not the read succeeded.
        /// </summary>
        internal bool Monitor_Read()
        {
            const UInt16 StartAddr = (UInt16)EVRIVIK2200_HoldingRegisters.MOB_REG_AIN_CHANNEL0;
            const UInt16 RegsCount = 4;

            EVRIVIK2200Data_Monitor Monitor = ((EVRIVIK2200Data)Data).Monitor;

            // Counted before the request, so failed attempts are included in the count.
            Monitor.Stat.SndCount++;
            // The parsing branch below runs when this call returns false, and that same value is
            // returned to the caller.
            Boolean RdRes = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, StartAddr, RegsCount);

            if (!RdRes)
            {
                BinaryBuffer RdData = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[EVRIVIK2200] Monitor(R) Dump:{0}\n", RdData));
                // Register data starts after the three leading bytes of a Modbus RTU read response
                // (address, function, byte count), and each register then takes two bytes.
                Int32 RxOffset = 3;

                // For example, register bytes 04 D2 give 1234 mV, stored as 1.234 V; bytes FC 18
                // read as -1000 and give -1.0 V.
                Monitor.Channel0 = RdData.GetInt16(RxOffset + 0, EndianBitConverter.Big) / 1000.0;
                Monitor.Channel1 = RdData.GetInt16(RxOffset + 2, EndianBitConverter.Big) / 1000.0;
                Monitor.Channel2 = RdData.GetInt16(RxOffset + 4, EndianBitConverter.Big) / 1000.0;
                Monitor.Channel3 = RdData.GetInt16(RxOffset + 6, EndianBitConverter.Big) / 1000.0;

                Monitor.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[EVRIVIK2200] Monitor(R) Error\n");
                // On failure the channel values keep whatever the previous successful read left in
                // them.
                Monitor.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            // Subscribers get the shared group object itself and should check GroupState before
            // using its values.
            OnMonitor(Monitor);

            return RdRes;
        }
    }
}
