/*
 * Drives an EVRIVIK3008 over Modbus RTU on a serial line. The constructor builds the serial
 * connection, a Modbus RTU master bound to it and the data container. Each read method follows the
 * same path: it counts the attempt, reads a block of holding registers, and parses the reply into
 * its group in Data. It then marks the group Readed or NotReaded and raises that group's event,
 * and returns the Modbus call's result. Write methods pack a buffer and send it with
 * WriteMultipleHoldingRegisters. In every method a return of false means success.
 */
using MiscLib;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using MiscLib.BinaryBuffer;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.SerialNumber;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK3008.Data;

namespace CommunicLib.Devices.EVRIVIK3008
{
    /// <summary>
    /// Modbus RTU driver for the EVRIVIK3008; every read method fills one data group in Data and raises
    /// that group's event.
    /// </summary>
    public class EVRIVIK3008_Device : EVRIVIK_Device , ISerialConn
    {
        /// <summary>
        /// Keeps the last setup given to ConnectionSetup; assigning it directly does not
        /// reconfigure the port.
        /// </summary>
        public SerialPortSetup ConnSetup  { get; set; }
                                                    
        /// <summary>
        /// Modbus slave address sent with every read and write request.
        /// </summary>
        public byte CommAddr { get; set; }

		/// <summary>
		/// The read methods cast this to EVRIVIK3008Data, so assigning any other DeviceData_Base
		/// type makes them throw InvalidCastException.
		/// </summary>
		public override CommunicLib.Devices.BaseData.DeviceData_Base Data { get ; set ; }

		/// <summary>
		/// The cast to SerialPortConn holds because the constructor creates LConn as a serial-port
		/// connection.
		/// </summary>
		public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }


        public EVRIVIK3008_Device()
        {
            OnLog(FileLog_Levels.Inf1,"[EVRIVIK3008] Constructor ...\n");

            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // The master shares LConn with the device, so ConnectionSetup reconfigures the line
            // the master talks on.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel =  FileLog_Levels.Wrn,
                LConn = LConn,
                CommTimeout = 2000 
            };

            Data = new EVRIVIK3008Data();
        }

        #region State

        public event Delegate_EVRIVIK3008Data_State Event_Data_State;
        void OnDataState(EVRIVIK3008Data_State Data) => Event_Data_State?.Invoke(Data);

        /// <summary>
        /// Reads three registers from State1 into the State group, then raises Event_Data_State
        /// whatever the result.
        /// </summary>
        internal bool StateRead()
        {
            ushort EP = (ushort)EVRIVIK3008_Registers.State1;
            // Three registers hold the 5 bytes parsed below (1 status byte plus a 4-byte counter)
            // starting at offset 3.
            ushort EN = 0x0003;
            bool RV=true;
            EVRIVIK3008Data_State Data = ((EVRIVIK3008Data)this.Data).State;

            // Counted before the request, so SndCount includes failed attempts.
            Data.Stat.SndCount++;

            // RegisterRead returns false when the read succeeded, which is why the success branch
            // tests !RV.
            RV = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,Modbus_Functions.ReadMultipleHoldingRegisters,EP,EN);

            if (!RV)    // EVRIVIK3008 State - OK
            {
                // The reply is read into a BinaryBuffer that is disposed as soon as parsing ends.
                using (BinaryBuffer bb = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Cmd,$"[EVRIVIK3008] State(R) Dump:{bb}\n");

                    // Offset 3 skips the Modbus RTU reply header: slave address, function code and
                    // byte count.
                    int D=3;

                    Data.Status1 = bb.GetByte(D);       D+=1;
                    // The buffer is big-endian, but the counter is parsed little-endian: bytes 01
                    // 00 00 00 give DTC = 1.
                    Data.DTC     = bb.GetUInt32(D,EndianBitConverter.Little); D+=4;

                    Data.GroupStateNow(DeviceDataGroupStates.Readed);
                    
                    OnLog(FileLog_Levels.Cmd,$"[EVRIVIK3008] State(R) {Data}\n");
                }
            }
            else   
            {
                // On failure the fields keep their previous values; only the group state changes.
                Data.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }

            // The event fires on success and failure alike, so subscribers should check the
            // group's state before using the values.
            OnDataState(Data);

            return RV;
        }
        #endregion

        #region Base

        public event Delegate_EVRIVIK3008Data_Base Event_Data_Base;
        void OnDataBase(EVRIVIK3008Data_Base DataBase) => Event_Data_Base?.Invoke(DataBase);

        /// <summary>
        /// Reads seven registers from Base and fills Lat, Lon, Height, SVF and FIX, then raises
        /// Event_Data_Base in either branch.
        /// </summary>
        internal bool BaseRead()
        {
            ushort EP = (ushort)EVRIVIK3008_Registers.Base;
            ushort EN = 0x0007;
            bool RV = true;
            EVRIVIK3008Data_Base Data = ((EVRIVIK3008Data)this.Data).Base;

            Data.Stat.SndCount++;

            // Seven registers are 14 bytes: the parse below reads three 4-byte floats plus two
            // bytes.
            RV = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, EP, EN);

            if (!RV)     // Base - OK
            {
                using (BinaryBuffer bb = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Cmd, $"[EVRIVIK3008] DataBase(R) Dump:{bb}\n");

                    int D = 3;

                    // Each float is read little-endian, as in the other groups, and widened to
                    // double on assignment.
                    Data.Lat    = bb.GetSingle(D,EndianBitConverter.Little); D += 4;
                    Data.Lon    = bb.GetSingle(D,EndianBitConverter.Little); D += 4;
                    Data.Height = bb.GetSingle(D, EndianBitConverter.Little); D += 4;
                    Data.SVF    = bb.GetByte(D); D += 1;
                    Data.FIX    = bb.GetByte(D); D += 1;

                    Data.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(FileLog_Levels.Inf1, $"[EVRIVIK3008] DataBase(R) {Data} Stat {Data.Stat}\n");
                }
            }
            else   
            {
                // The old position stays in the fields after a failed read; the error is logged at
                // Err level.
                Data.GroupStateSet(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Err, "[EVRIVIK3008] DataBase(R) Error\n");
            }

            OnDataBase(Data);

            return RV;
        }

        internal bool UTCposunRead()
        {
            return true;
        }


        #endregion

        #region Settings

        public event Delegate_EVRIVIK3008Data_Config Event_Data_Config;
        /// <summary>
        /// Virtual so a derived driver can intercept the config group before subscribers see it.
        /// </summary>
        protected virtual void OnDataConfig(EVRIVIK3008Data_Config Cfg) => Event_Data_Config?.Invoke(Cfg);
        /// <summary>
        /// Reads the 18-byte config block from register 0x0001, the same block ConfigWrite writes,
        /// and raises Event_Data_Config in either branch.
        /// </summary>
        internal bool ConfigRead()
        {
            ushort EP = 0x0001;
            ushort EN = 0x0009;
            bool RV=true;
            EVRIVIK3008Data_Config Data = ((EVRIVIK3008Data)this.Data).Config;

            Data.Stat.SndCount++;

            // Nine registers are the 18 bytes of the layout below (1+1+4+4+4+4), the same layout
            // ConfigWrite sends.
            RV = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,Modbus_Functions.ReadMultipleHoldingRegisters,EP,EN);

            if (!RV)    // Settings - OK
            {
                using (BinaryBuffer bb = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Cmd, $"[EVRIVIK3008] ConfigRead(R) Dump:{bb}\n");

                    int D = 3;

                    // The fields are in wire order, StartStatus, TimeZoneS, StaDTC, StoDTC, Ton,
                    // Toff, with offsets 3, 4, 5, 9, 13, 17 after the header.
                    Data.StartStatus = bb.GetByte(D);       D += 1;
                    Data.TimeZoneS   = bb.GetSByte(D);      D += 1;
                    Data.StaDTC      = bb.GetUInt32(D,EndianBitConverter.Little); D += 4;
                    Data.StoDTC      = bb.GetUInt32(D,EndianBitConverter.Little); D += 4;
                    Data.Ton         = bb.GetSingle(D,EndianBitConverter.Little); D += 4;
                    Data.Toff        = bb.GetSingle(D,EndianBitConverter.Little); D += 4;

                    Data.GroupStateNow(DeviceDataGroupStates.Readed);

                    OnLog(FileLog_Levels.Inf1, $"[EVRIVIK3008] ConfigRead(R) {Data} Stat {Data.Stat}\n");
                }
            }
            else   // Settings - Error
            {
                Data.GroupStateSet(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Err, "[EVRIVIK3008] ConfigRead(R) Error\n");
            }

            OnDataConfig(Data);

            return RV;
        }

        /// <summary>
        /// Sends NewConfig to register 0x0001. It neither updates Data.Config nor raises an event,
        /// so calling ConfigRead afterwards refreshes the local copy.
        /// </summary>
        internal bool ConfigWrite(EVRIVIK3008Data_Config NewConfig)
        {
            ushort EP = 0x0001;
            ushort EN = 0x0009;
            bool RV=true;

            OnLog(FileLog_Levels.Inf1,$"[Xb] Config(W) V={NewConfig}\n");

            // Eighteen bytes fill the nine registers in EN: the two single bytes at 0 and 1, then
            // four little-endian 4-byte values at 2, 6, 10 and 14.
            using (BinaryBuffer bb = new BinaryBuffer(18,EndianBitConverter.Big))
            {
                bb.SetByte(0,NewConfig.StartStatus);
                bb.SetSByte(1,NewConfig.TimeZoneS);
                bb.SetUInt32(2,NewConfig.StaDTC, EndianBitConverter.Little);
                bb.SetUInt32(6, NewConfig.StoDTC, EndianBitConverter.Little);
                bb.SetSingle(10, NewConfig.Ton, EndianBitConverter.Little);
                bb.SetSingle(14, NewConfig.Toff, EndianBitConverter.Little);

               // RegisterWrite returns true on error, so the Err log runs only when the write
               // failed.
               RV = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr,Modbus_Functions.WriteMultipleHoldingRegisters,EP,EN,bb);
                if (RV)
                {
                    OnLog(FileLog_Levels.Err,"[Xb] Config(W) Error\n");
                }

            }
            return RV;
        }


        internal bool TaktovanieWrite()
        {
            return true;
        }

        /// <summary>
        /// Writes one 16-bit value to the Pulsing register and returns true if the write failed.
        /// </summary>
        internal bool PulsingWrite(ushort NewPulsing)
        {
            ushort EP = (ushort)EVRIVIK3008_Registers.Pulsing;
            ushort EN = 0x0001;
            bool RV=true;

            OnLog(FileLog_Levels.Inf1,$"[Xb] Pulsing(W) V={NewPulsing}\n");

            // 2*EN gives two bytes for the single register.
            using (BinaryBuffer bb = new BinaryBuffer(2*EN,EndianBitConverter.Big))
            {
                // Unlike the config fields, no Little converter is passed here, so the value is
                // written with the buffer's own converter.
                bb.SetUInt16(0,NewPulsing);

               RV = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr,Modbus_Functions.WriteMultipleHoldingRegisters,EP,EN,bb);
                if (RV)
                {
                    OnLog(FileLog_Levels.Err,"[Xb] Pulsing(W) Error\n");
                }

            }
            return RV;
        }


        #endregion

        #region VersionSN 

        public event Delegate_EVRIVIK3008Data_VersionSN Event_Data_VersionSn;
        protected virtual void OnVersionSn(EVRIVIK3008Data_VersionSN VersionSN) => Event_Data_VersionSn?.Invoke(VersionSN);

        /// <summary>
        /// Reads ten registers from 0x0015, then takes 16 serial-number bytes and three version
        /// bytes from the reply. The version group and its McuVersion subgroup are marked together.
        /// </summary>
        internal bool SnRead()
        {
            ushort EP = 0x0015;
            ushort EN = 0x000A;
            bool RV=true;
            EVRIVIK3008Data_VersionSN Data = ((EVRIVIK3008Data)this.Data).VersionSN;

            Data.Stat.SndCount++;

            RV = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr,Modbus_Functions.ReadMultipleHoldingRegisters,EP,EN);

            if (!RV)    // VersionSN - OK
            {
                using (BinaryBuffer bb = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big))
                {
                    OnLog(FileLog_Levels.Cmd,$"[EVRIVIK3008] Sn(R) Dump:{bb}\n");

                    int D=3;

                    // These 16 bytes are the same area SnWrite writes at register 0x0015.
                    Data.SN.RAW               = bb.GetBlock(D,16);       D+=16;
                    Data.McuVersion.Major     = bb.GetByte(D);           D+=1;
                    Data.McuVersion.Minor     = bb.GetByte(D);           D+=1;
                    Data.McuVersion.Build     = bb.GetByte(D);           D+=1;

                    Data.GroupStateNow(DeviceDataGroupStates.Readed);

                    // McuVersion carries its own group state, separate from the VersionSN group,
                    // so it is marked as well.
                    Data.McuVersion.GroupStateNow(DeviceDataGroupStates.Readed);
                    
                    OnLog(FileLog_Levels.Inf1,$"[EVRIVIK3008] Sn(R) {Data} Stat {Data.Stat}\n");
                }
            }
            else   // VersionSN - ERROR
            {
                Data.GroupStateSet(DeviceDataGroupStates.NotReaded);
                // Both states are set on failure, so neither keeps a stale Readed mark.
                Data.McuVersion.GroupStateSet(DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Err,"[EVRIVIK3008] Sn(R) Error\n");
            }

            OnVersionSn(Data);

            return RV;
        }


        /// <summary>
        /// Encodes Sn as ASCII into a 16-byte buffer and writes it as eight registers at 0x0015.
        /// Characters outside ASCII become '?' under Encoding.ASCII. Only the serial-number area is
        /// sent, not the version bytes that SnRead reads after it.
        /// </summary>
        internal bool SnWrite(string Sn)
        {
            ushort EP = 0x0015;
            ushort EN = 0x0008;
            bool RV=true;

            OnLog(FileLog_Levels.Inf1,"[Xb] Sn(W) Sn=" + Sn + "\n");

            using (BinaryBuffer bb = new BinaryBuffer(16,EndianBitConverter.Big))
            {
                bb.SetBlock(0,System.Text.Encoding.ASCII.GetBytes(Sn));

                RV = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr,Modbus_Functions.WriteMultipleHoldingRegisters,EP,EN,bb);

                // True means the write failed, matching the other write methods.
                if ( RV )
                {
                    OnLog(FileLog_Levels.Err,"[Xb] Sn(W) Error\n");
                }
            }
            return RV;
        }


        #endregion
    }
}
