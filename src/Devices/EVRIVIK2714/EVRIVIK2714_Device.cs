/*
 * Drives one EVRIVIK2714 unit over Modbus RTU on a serial line. The constructor builds a serial
 * connection and a ModbusRtuMaster that share it, and each read or write method runs one
 * holding-register transaction addressed to CommAddr. Read methods parse the reply frame into one
 * group of the shared EVRIVIK2714Data object, update that group's state and raise the matching
 * event. Write methods fill a big-endian buffer and send it with WriteMultipleHoldingRegisters.
 * Monitor_Read converts raw sensor bytes using the CalibUser group and the Config group, so its
 * calibrated and sensor-specific results depend on what CalibUser_Read and Config2_Read last
 * stored. Every transaction method returns the master's error flag, so false means success.
 */
using System;

namespace CommunicLib.Devices.EVRIVIK2714
{
    /// <summary>
    /// LConn and ProtMaster are inherited members, cast to the serial-port and RTU types
    /// throughout; the casts match the objects the constructor creates.
    /// </summary>
    public class EVRIVIK2714_Device : CommunicLib.Devices.EVRIVIK.EVRIVIK_Device, CommunicLib.Protocols.Modbus.IModbusMaster, CommunicLib.Connections.SerialPortConnection.ISerialConn, System.IDisposable
    {
        /// <summary>
        /// Only records the setup: assigning this property directly does not reconfigure the port,
        /// while ConnectionSetup also forwards it to LConn.
        /// </summary>
        public CommunicLib.Connections.SerialPortConnection.SerialPortSetup ConnSetup { get; set; }
        /// <summary>
        /// Modbus slave address put in every request; CommAddr_Write changes the device register
        /// but not this property.
        /// </summary>
        public byte CommAddr { get; set; }
        public override CommunicLib.Devices.BaseData.DeviceData_Base Data { get; set; }

        /// <summary>
        /// Stores the setup and passes it to LConn cast to SerialPortConn; the cast would throw if
        /// LConn were replaced by a connection of another kind.
        /// </summary>
        public void ConnectionSetup(CommunicLib.Connections.SerialPortConnection.SerialPortSetup NewSetup)
        {
            this.ConnSetup = NewSetup;
            ((CommunicLib.Connections.SerialPortConnection.SerialPortConn)this.LConn).ConnectionSetup(this.ConnSetup);
        }

        public EVRIVIK2714_Device()
            : base()
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("[EVRIVIK2714] Constructor ...\n"));
            this.LConn = CommunicLib.Connections.LineConnection.Create(CommunicLib.Connections.LineConnection_Types.SerialPort);
            // The master gets the same LConn object, so port settings made through ConnectionSetup
            // apply to its transactions. Its 800 ms timeout lasts only until the first transaction
            // method runs, since each of them sets CommTimeout to 4000 and none restores it.
            this.ProtMaster = new CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster()
            {
                LogLevel = MiscLib.FileLogs.FileLog_Levels.Critcal,
                LConn = this.LConn,
                CommTimeout = 800,
                RetryCount = 1
            };

            // Data is created as EVRIVIK2714Data because all methods downcast it to that type.
            // Replacing it with another DeviceData_Base would make them throw
            // InvalidCastException.
            this.Data = new CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data();
        }


        /// <summary>
        /// These events are raised on the calling thread from inside the read methods, after the
        /// group has been filled.
        /// </summary>
        public event CommunicLib.Devices.EVRIVIK2714.Data.Delegate_EVRIVIK2714Data_Monitor Event_Monitor;
        public event CommunicLib.Devices.EVRIVIK2714.Data.Delegate_EVRIVIK2714Data_ConfigBasic Event_ConfigBasic;
        public event CommunicLib.Devices.EVRIVIK2714.Data.Delegate_EVRIVIK2714Data_ConfigT1 Event_ConfigT1;
        public event CommunicLib.Devices.EVRIVIK2714.Data.Delegate_EVRIVIK2714Data_ConfigH2 Event_ConfigH2;
        /// <summary>
        /// Both calibration events share one delegate type; which event fires tells a handler
        /// whether the user or the manufacturer block was read.
        /// </summary>
        public event CommunicLib.Devices.EVRIVIK2714.Data.Delegate_EVRIVIK2714Data_Calib Event_CalibUser;
        public event CommunicLib.Devices.EVRIVIK2714.Data.Delegate_EVRIVIK2714Data_Calib Event_CalibManufacturer;

        //===================================================================
        public bool ConfigBase_Read()
        {
            // Three consecutive registers starting at Addr: address, baud rate code and hardware
            // configuration, parsed in that order below.
            ushort StartAddress = (ushort)EVRIVIK2714_Registers.Addr, Count = 3;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_ConfigBasic dataCfg = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).ConfigBasic;

            ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
            // The timeout is raised to 4000 ms just before this call. RegisterRead returns true on
            // failure, so TransErr false means a valid reply is waiting in the master.
            bool TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, StartAddress, Count);
            if (TransErr == false)
            {
                // The reply comes back as one buffer of the whole response frame, decoded
                // big-endian.
                MiscLib.BinaryBuffer.BinaryBuffer bData = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 ConfigBase(R) Dump:{0}\n", bData));

                // Register data starts after three frame bytes (in Modbus RTU the slave address,
                // function code and byte count), and each register is two big-endian bytes, so the
                // three values sit at offsets 3, 5 and 7.
                int pos = 3;
                dataCfg.Addr = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.BaudrateRAW = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.ConfigHW = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big);

                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                // Only this group gets a read time stamp; the other read methods set the state
                // alone.
                dataCfg.GroupReadDT = System.DateTime.Now;
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 ConfigBase(R) {0}\n", dataCfg));
                if (this.Event_ConfigBasic != null) this.Event_ConfigBasic(dataCfg);

            }
            else
            {
                // On failure the previous values stay in place, the group is marked NotReaded and
                // no event is raised.
                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Returned unchanged: true means the transaction failed.
            return TransErr;
        }

        public bool ConfigT1_Read()
        {
            // Five registers, ConfigT1 followed by its B, C, H and L words, parsed at offsets 3,
            // 5, 7, 9 and 11.
            ushort StartAddress = (ushort)EVRIVIK2714_Registers.ConfigT1, Count = 5;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_ConfigT1 dataCfg = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).ConfigT1;

            ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
            bool TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, StartAddress, Count);
            if (TransErr == false)
            {
                MiscLib.BinaryBuffer.BinaryBuffer bData = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 ConfigT1(R) Dump:{0}\n", bData));

                int pos = 3;
                dataCfg.ConfigT1 = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.ConfigT1_B = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.ConfigT1_C = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.ConfigT1_H = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.ConfigT1_L = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big);

                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 ConfigT1(R) ConfigT1={0}\n", dataCfg.ConfigT1));
                if (this.Event_ConfigT1 != null) this.Event_ConfigT1(dataCfg);

            }
            else
            {
                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            return TransErr;
        }
        /// <summary>
        /// Two registers parsed at offsets 3 and 5. Success and failure handling match
        /// ConfigBase_Read, without the time stamp.
        /// </summary>
        public bool ConfigH2_Read()
        {
            ushort StartAddress = (ushort)EVRIVIK2714_Registers.ConfigH2, Count = 2;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_ConfigH2 dataCfg = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).ConfigH2;

            ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
            bool TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, StartAddress, Count);
            if (TransErr == false)
            {
                MiscLib.BinaryBuffer.BinaryBuffer bData = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 ConfigH2(R) Dump:{0}\n", bData));

                int pos = 3;
                dataCfg.ConfigH2 = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.ConfigH2_B = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big);

                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 ConfigH2(R) ConfigH2={0}\n", dataCfg.ConfigH2));
                if (this.Event_ConfigH2 != null) this.Event_ConfigH2(dataCfg);

            }
            else
            {
                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            return TransErr;
        }

        /// <summary>
        /// Fills the Config group, which Monitor_Read consults through Config.SensorTypeH2 to pick
        /// its conversion; unlike the other group reads it raises no event.
        /// </summary>
        public bool Config2_Read()
        {
            // Five registers from address 19: P3 B-constant, two reserved words, sensor type and
            // state, in the order of the Config group's fields.
            ushort StartAddress = 19, Count = 5;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_Config dataCfg = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).Config;

            ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
            bool TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, StartAddress, Count);
            if (TransErr == false)
            {
                MiscLib.BinaryBuffer.BinaryBuffer bData = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("[EVRIVIK2714] Config(R) Dump:{0}\n", bData));

                int pos = 3;
                dataCfg.ConfigP3_B = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.Data5 = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.Data6 = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.SensorType = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                dataCfg.StateReset = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big);

                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("[EVRIVIK2714] Config(R) {0} Stat {1}\n", dataCfg, dataCfg.Stat));

            }
            else
            {
                dataCfg.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            return TransErr;
        }
        public bool CalibUser_Read()
        {
            // 48 registers (96 bytes) are requested, but only the first 48 data bytes are parsed:
            // CRC word, one skipped word, a 32-bit DTC and ten 32-bit floats.
            ushort StartAddress = (ushort)EVRIVIK2714_Registers.CalibUser_CRC, Count = 48;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_Calib dataCfg = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).CalibUser;

            ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
            bool TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, StartAddress, Count);
            if (TransErr == false)
            {
                MiscLib.BinaryBuffer.BinaryBuffer bData = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 CalibUser(R) Dump:{0}\n", bData));

                // CRCc is computed by ModbusUtility.CalculateCrc over the raw frame with arguments
                // 7 and 22, 7 being the frame offset where DTC begins; CRCr below holds the value
                // stored in the first data word.
                dataCfg.CRCc = CommunicLib.Protocols.Modbus.ModbusUtility.CalculateCrc(bData.GetRAW(), 7, 22);
                int pos = 3;
                dataCfg.CRCr = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                // Steps over the word at frame offset 5, which is not stored anywhere.
                pos += 2;
                dataCfg.DTC = bData.GetUInt32(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                // Ten floats follow as K and Q pairs of 4 big-endian bytes each; Monitor_Read
                // applies the T1, T2 and H2 pairs as value × K + Q.
                dataCfg.KT3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QT3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KP3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QP3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KT2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QT2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KH2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QH2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KT1 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QT1 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big);


                // Only a successful read raises the event; this group's state is not changed on
                // either path.
                if (this.Event_CalibUser != null) this.Event_CalibUser(dataCfg);

            }
            return TransErr;
        }
        /// <summary>
        /// Same register count, layout and parsing as CalibUser_Read, applied to the manufacturer
        /// block and stored in CalibManufaturer; Monitor_Read reads only the user block.
        /// </summary>
        public bool CalibManufacturer_Read()
        {
            ushort StartAddress = (ushort)EVRIVIK2714_Registers.CalibManufaturer_CRC, Count = 48;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_Calib dataCfg = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).CalibManufaturer;

            ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
            bool TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, StartAddress, Count);
            if (TransErr == false)
            {
                MiscLib.BinaryBuffer.BinaryBuffer bData = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 CalibManufaturer(R) Dump:{0}\n", bData));

                dataCfg.CRCc = CommunicLib.Protocols.Modbus.ModbusUtility.CalculateCrc(bData.GetRAW(), 7, 22);
                int pos = 3;
                dataCfg.CRCr = bData.GetUInt16(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 2;
                pos += 2;
                dataCfg.DTC = bData.GetUInt32(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KT3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QT3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KP3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QP3 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KT2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QT2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KH2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QH2 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.KT1 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big); pos += 4;
                dataCfg.QT1 = bData.GetSingle(pos, MiscLib.Conversion.EndianBitConverter.Big);


                if (this.Event_CalibManufacturer != null) this.Event_CalibManufacturer(dataCfg);

            }
            return TransErr;
        }

        /// <summary>
        /// Writes 15 registers (30 bytes) at the user calibration address. The CRC word goes at
        /// byte 0, DT converted by NSF2K.DateTime2NSF2K as a 32-bit value at 2, KT1 at 6 and QT1 at
        /// 10; the remaining bytes are sent as the new buffer holds them.
        /// </summary>
        public bool CalibUser_Write(DateTime DT, float KT1, float QT1)
        {
            ushort StartAddress = (ushort)EVRIVIK2714_Registers.CalibUser_CRC, Count = 15;
            bool TransErr = true;
            using (var bData = new MiscLib.BinaryBuffer.BinaryBuffer(2 * Count, MiscLib.Conversion.EndianBitConverter.Big))
            {
                bData.SetUInt32(2, MiscLib.Calendars.NSF2K.DateTime2NSF2K(DT), MiscLib.Conversion.EndianBitConverter.Big);
                bData.SetSingle(6, KT1, MiscLib.Conversion.EndianBitConverter.Big);
                bData.SetSingle(10, QT1, MiscLib.Conversion.EndianBitConverter.Big);

                // The CRC is computed with arguments 2 and 22, starting right after the CRC word,
                // so it has to come after every field is set. Storing it at byte 0 afterwards
                // leaves the covered range unchanged.
                ushort CRCr = CommunicLib.Protocols.Modbus.ModbusUtility.CalculateCrc(bData.GetRAW(), 2, 22);
                bData.SetUInt16(0, CRCr, MiscLib.Conversion.EndianBitConverter.Big);


                ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
                // Sent to the current CommAddr; the buffer is disposed when the using block ends,
                // after the write has returned.
                TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, StartAddress, Count, bData);


            }

            // True means the write failed.
            return TransErr;
        }



        /// <summary>
        /// Reads four registers from Temp1 as eight raw bytes, then derives raw values (T1, T2, H2,
        /// DewPoint) and calibrated ones (the C variants), using the CalibUser factors.
        /// </summary>
        public bool Monitor_Read()
            //===================================================================
        {
            // Coefficients used by the default branch only: D1 and D2 for temperature, H1 to H3
            // for linear humidity, HT1 and HT2 for its temperature correction.
            float SHTxx_D1 = -39.65f;  // -40.1 0°C 5V
            float SHTxx_D2 = 0.01f;  // 0.04(0.040) 14bit, 3.3V

            float SHTxx_H1 = -4.0f;  // -4(12-bit)
            float SHTxx_H2 = 0.0405f;  // 0.0405(12-bit)
            float SHTxx_H3 = -0.0000028f;  // -0.0000028(12-bit)

            float SHTxx_HT1 = 0.01f;  // 0.008(12-bit, 5V)
            float SHTxx_HT2 = 0.00008f;  // 0.00008(12-bit)

            ushort StartAddress = (ushort)EVRIVIK2714_Registers.Temp1, Count = 4;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_Monitor dataMntr = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).Monitor;
            CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data_Calib dataCalib = ((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).CalibUser;

            // Counted before the transaction, so SndCount grows on failed attempts too.
            dataMntr.Stat.SndCount++;

            ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
            bool TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterRead(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.ReadMultipleHoldingRegisters, StartAddress, Count);
            if (TransErr == false)
            {
                MiscLib.BinaryBuffer.BinaryBuffer bData = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterReadData(MiscLib.Conversion.EndianBitConverter.Big);
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 Monitor(R) Dump:{0}\n", bData));
                // Bytes 3 to 10 are the eight data bytes: high and low pairs for T1, H2 and T2 in
                // that order, then Ea and Eb.
                dataMntr.T1a = bData.GetByte(3);
                dataMntr.T1b = bData.GetByte(4);
                dataMntr.H2a = bData.GetByte(5);
                dataMntr.H2b = bData.GetByte(6);
                dataMntr.T2a = bData.GetByte(7);
                dataMntr.T2b = bData.GetByte(8);
                dataMntr.Ea = bData.GetByte(9);
                dataMntr.Eb = bData.GetByte(10);

                // T2a,T2b tx.8310
                // H2a,H2b tx.8315
                switch (((CommunicLib.Devices.EVRIVIK2714.Data.EVRIVIK2714Data)this.Data).Config.SensorTypeH2)
                {
                    // Taken only when SensorTypeH2 equals this string exactly, leading comma and
                    // space included; any other value, null included, goes to the default branch.
                    case ", HYT271":
                        // T1 is a 13-bit two's complement value in 1/16 units. Shifting left by 3
                        // in a short drops the top three bits and makes bit 12 the sign, and
                        // dividing by 128 undoes the ×8. Example: 0x0190 becomes 3200 and gives
                        // 25.0; 0x1FF0 becomes −128 and gives −1.0.
                        short T1_raw = (short)(dataMntr.T1a * 256 + dataMntr.T1b);
                        T1_raw <<= 3;
                        dataMntr.T1 = ((float)T1_raw) / 128f;
                        dataMntr.T1C = dataMntr.T1 * dataCalib.KT1 + dataCalib.QT1;

                        // The top 14 bits give T2 = raw × 165/16384 − 40. Example: 0x4000 shifts
                        // to 4096, giving 41.25 − 40 = 1.25.
                        ushort T_raw = (ushort)(dataMntr.T2a * 256 + dataMntr.T2b);
                        T_raw >>= 2;
                        dataMntr.T2 = (float)(0.01007080078125 * T_raw - 40);
                        dataMntr.T2C = dataMntr.T2 * dataCalib.KT2 + dataCalib.QT2;

                        // The low 14 bits scale to percent by 100/16384. Example: 0x2000 gives
                        // 50.0.
                        ushort H2_raw = (ushort)(dataMntr.H2a * 256 + dataMntr.H2b);
                        H2_raw &= 0x3FFF;
                        dataMntr.H2 = 0.00610351563f * H2_raw;
                        dataMntr.H2C = dataMntr.H2 * dataCalib.KH2 + dataCalib.QH2;

                        // Dew point is computed twice, from the raw and from the calibrated
                        // temperature and humidity; both use T2, not T1.
                        dataMntr.DewPoint = MiscLib.Misc.SHTxx.CalcDewpoint(dataMntr.T2, dataMntr.H2);
                        dataMntr.DewPointC = MiscLib.Misc.SHTxx.CalcDewpoint(dataMntr.T2C, dataMntr.H2C);

                        // Ea packs three 2-bit error codes: bits 7–6 for T1, 5–4 for H2 and 3–2
                        // for T2. Example: 0xB4 gives T1E 2, H2E 3, T2E 1.
                        dataMntr.T1E = dataMntr.Ea / 64;
                        dataMntr.T2E = (dataMntr.Ea % 16) / 4;
                        dataMntr.H2E = (dataMntr.Ea % 64) / 16;
                        break;
                    default:
                        // T1 is decoded as in the HYT271 branch; only the T2 and H2 conversions
                        // differ.
                        short T1__raw = (short)(dataMntr.T1a * 256 + dataMntr.T1b);
                        T1__raw <<= 3;
                        dataMntr.T1 = ((float)T1__raw) / 128f;
                        dataMntr.T1C = 0;
                        dataMntr.T1C = dataMntr.T1 * dataCalib.KT1 + dataCalib.QT1;

                        // T2 is linear in the full 16-bit word. Example: 6500 gives −39.65 + 65.00
                        // = 25.35.
                        dataMntr.T2 = SHTxx_D1 + (dataMntr.T2a * 256 + dataMntr.T2b) * SHTxx_D2;

                        // Humidity is a quadratic in the raw word, then corrected by (T2 − 25) ×
                        // (HT1 + HT2 × raw). Example: raw 1500 gives 50.45 linear, and at T2 25.35
                        // adds 0.35 × 0.13 ≈ 0.05, so about 50.5.
                        float SO_raw = dataMntr.H2a * 256 + dataMntr.H2b;
                        float RHlinear = SHTxx_H3 * SO_raw * SO_raw + SHTxx_H2 * SO_raw + SHTxx_H1;
                        float RH = (dataMntr.T2 - 25) * (SHTxx_HT1 + SHTxx_HT2 * SO_raw) + RHlinear;
                        // Only the raw H2 is held within 0.1 to 100; H2C is computed afterwards
                        // and is not limited.
                        if (RH > 100) RH = 100;
                        if (RH < 0.1) RH = (float)0.10;
                        dataMntr.H2 = RH;
                        dataMntr.T2C = dataMntr.T2 * dataCalib.KT2 + dataCalib.QT2;
                        dataMntr.H2C = dataMntr.H2 * dataCalib.KH2 + dataCalib.QH2;
                        dataMntr.DewPoint = MiscLib.Misc.SHTxx.CalcDewpoint(dataMntr.T2, dataMntr.H2);
                        dataMntr.DewPointC = MiscLib.Misc.SHTxx.CalcDewpoint(dataMntr.T2C, dataMntr.H2C);


                        dataMntr.T1E = (dataMntr.Ea / 64);
                        dataMntr.T2E = (dataMntr.Ea % 16) / 4;
                        dataMntr.H2E = (dataMntr.Ea % 64) / 16;
                        break;
                }
                // Only success marks the group Readed; a failure leaves its state as it was.
                dataMntr.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            // Raised on success and failure alike, so handlers need the return value or group
            // state to tell them apart; after a failure the group still holds its previous values,
            // with SndCount already raised.
            if (this.Event_Monitor != null) this.Event_Monitor(dataMntr);


            return TransErr;
        }

        //===================================================================
        public bool CommAddr_Write(byte NewCommAddr)
            //===================================================================
        {
            // Writes the single Addr register, the same one ConfigBase_Read reads first. The
            // request goes to the current CommAddr, and the property is left unchanged here, so
            // later requests keep using the old address until the caller sets it.
            ushort StartAddress = (ushort)EVRIVIK2714_Registers.Addr, Count = 1;
            bool TransErr = true;
            using (var bData = new MiscLib.BinaryBuffer.BinaryBuffer(2 * Count, MiscLib.Conversion.EndianBitConverter.Big))
            {
                // The byte is widened to a 16-bit register value at offset 0 of the two-byte
                // buffer.
                bData.SetUInt16(0, (ushort)NewCommAddr);


                ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).CommTimeout = 4000;
                TransErr = ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)this.ProtMaster).RegisterWrite(this.CommAddr, CommunicLib.Protocols.Modbus.Modbus_Functions.WriteMultipleHoldingRegisters, StartAddress, Count, bData);
            }

            // Success is only logged; a failure shows up solely in the returned flag.
            if (TransErr == false)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, String.Format("EVRIVIK2714 CommAddr(W)\n"));
            }
            return TransErr;
        }
    }
}
