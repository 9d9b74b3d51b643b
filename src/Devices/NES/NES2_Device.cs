/*
 * Drives one device over Modbus RTU on a serial line. The constructor builds a serial
 * LineConnection, a ModbusRtuMaster that shares it, and an NES2Data holder. CoilsRead,
 * DiscreteRead and InputRead each send one read request, unpack the reply into the matching group
 * of Data, set that group's state and raise the group's event whether or not the read worked.
 * CoilWrite sets a single coil. Every method casts Data and ProtMaster to their concrete types, so
 * these properties must keep the kinds of object the constructor made.
 */
using MiscLib;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;

using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.NES.Data;


namespace CommunicLib.Devices.NES
{
    public class NES2_Device : Base_Device , 
        IModbusMaster, ISerialConn
    {
        #region ============ IConn implementation ============

        #endregion


        /// <summary>
        /// Only stored here. ConnectionSetup is what pushes the settings to the connection.
        /// </summary>
        public SerialPortSetup ConnSetup { get; set; }
        /// <summary>
        /// Stores the settings and hands them to the connection. The cast expects LConn to be a
        /// SerialPortConn, which the constructor asks the factory for.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }


        #region ============ IModbusProtocol ============

        /// <summary>
        /// Modbus slave address sent with every read and write request below.
        /// </summary>
        public byte CommAddr { get; set; }

        #endregion


        /// <summary>
        /// Order matters here. LConn must exist before ProtMaster is built around it, and Data must
        /// be an NES2Data because the read methods cast it to that type.
        /// </summary>
        public NES2_Device()
        {
            OnLog(FileLog_Levels.Detail, "[PPUclient] Constructor ...\n");
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            #region ProtMaster...
            
            // The master is given the same connection object the device holds, so ConnectionSetup
            // configures the link the master talks over.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = FileLog_Levels.Info,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1,
            };

            #endregion // ProtMaster

            Data = new NES2Data();
        }


        #region    ---------------- Device_Data  ----------------

        /// <summary>
        /// Typed as the base class. Setting it to anything other than an NES2Data makes the casts
        /// in the read methods throw InvalidCastException.
        /// </summary>
        public override DeviceData_Base Data { get; set; }


        /// <summary>
        /// Raised after every CoilsRead, whether it succeeded or failed. Handlers receive a
        /// reference to the live Coils group, not a snapshot.
        /// </summary>
        public event Delegate_NES2Data_Coils Event_Coils;
        protected virtual void OnCoils(NES2Data_Coils Coils)
        {
            Event_Coils?.Invoke(Coils);
        }


        public event Delegate_NES2Data_Discrete Event_Discrete;
        protected virtual void OnDiscrete(NES2Data_Discrete Discrete)
        {
            Event_Discrete?.Invoke(Discrete);
        }


        public event Delegate_NES2Data_Input Event_Input;
        protected virtual void OnInput(NES2Data_Input Input)
        {
            Event_Input?.Invoke(Input);
        }


        #endregion // Device_Data


        #region    ------------ DeviceCommand -------------
                
        #region  -------------- Coils -------------
        
        /// <summary>
        /// Reads 10 coils starting at address 0. When RegisterRead returns false, this branch
        /// parses the reply and marks the group Readed. Any other result marks it NotReaded. That
        /// same value is returned, so the caller gets false when data was unpacked.
        /// </summary>
        internal bool CoilsRead()
        {
            ushort RegAddr = 0;
            ushort RegQuant = 10;

            NES2Data_Coils Coils = ((NES2Data)Data).Coils;
            // Counts every attempt, including ones that fail.
            Coils.Stat.SndCount++;
            bool ret = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadCoils, RegAddr, RegQuant);
            if (ret == false)
            {
                BinaryBuffer Buf = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Detail, $"NES2 Coils(R) dump={Buf}\n");

                #region ============ Write installed registers ============
                // Nine bits are unpacked in a row starting at bit 24, past the first three bytes
                // of the buffer. ActRun is bit 24 and Reset is bit 32.
                int B = 3 * 8;   // 3 bytes lsb
                Coils.ActRun = Buf.GetBit(B); B++;
                Coils.ActE = Buf.GetBit(B); B++;
                Coils.ActU = Buf.GetBit(B); B++;
                Coils.ActI = Buf.GetBit(B); B++;
                Coils.ActUIerr = Buf.GetBit(B); B++;
                Coils.ActKB = Buf.GetBit(B); B++;
                Coils.ActTKT = Buf.GetBit(B); B++;
                Coils.ActTestBat = Buf.GetBit(B); B++;
                Coils.Reset = Buf.GetBit(B); B++;

                #endregion ============ Write installed registers ============

                Coils.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else  // false
            {
                Coils.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }

            // Fired on both branches so subscribers can check the group state. After a failure,
            // the fields keep their previous values.
            OnCoils(Coils);
            return ret;
        }

        /// <summary>
        /// Writes one coil at the address given by the enum value. Modbus encodes ON as 0xFF00 and
        /// OFF as 0x0000 in a two-byte big-endian field. RegisterWrite's result is returned
        /// unchanged. No data group is updated and no event is raised.
        /// </summary>
        internal bool CoilWrite(NES2_RegistersCoils Coil, bool NewValue)
        {
            ushort RegAddr = (ushort)Coil;

            ushort RegQuant = 1;
            bool ret = true;
            using (BinaryBuffer Buf = new BinaryBuffer(2 * RegQuant, EndianBitConverter.Big))
            {
                Buf.SetUInt16(0, NewValue ? (ushort)0xFF00 : (ushort)0);
                ret = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr,
                Modbus_Functions.WriteSingleCoils, RegAddr, RegQuant, Buf);
            }

            return ret;
        }

        #endregion  // Coils

        #region  -------------- Discrete -------------

        /// <summary>
        /// Reads 32 discrete inputs from address 0 and unpacks 26 of them. Success and failure
        /// handling, the returned value and the event work as in CoilsRead.
        /// </summary>
        internal bool DiscreteRead()
        {
            ushort RegAddr = 0;
            ushort RegQuant = 32;

            NES2Data_Discrete Discrete = ((NES2Data)Data).Discrete;
            Discrete.Stat.SndCount++;
            bool ret = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadDiscreteInputs, RegAddr, RegQuant);
            if (ret == false)
            {
                BinaryBuffer Buf = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Detail, $"NES2 Coils(R) dump={Buf}\n");

                #region ============ Write installed registers ============
                // Bits 24 to 49 are mapped in declaration order: ERR_Device is bit 24, INF_HWblok
                // bit 32, ERR_Ein bit 40 and INF_UIerrmode bit 49.
                int B = 3 * 8;   // 3 bytes lsb
                Discrete.ERR_Device = Buf.GetBit(B); B++;
                Discrete.ERR_UserData = Buf.GetBit(B); B++;
                Discrete.ERR_ServData = Buf.GetBit(B); B++;
                Discrete.ERR_NoPower = Buf.GetBit(B); B++;
                Discrete.ERR_NoPhase = Buf.GetBit(B); B++;
                Discrete.ERR_Regulation = Buf.GetBit(B); B++;
                Discrete.ERR_LowTemp = Buf.GetBit(B); B++;
                Discrete.ERR_HighTemp = Buf.GetBit(B); B++;

                Discrete.INF_HWblok = Buf.GetBit(B); B++;
                Discrete.INF_Stop = Buf.GetBit(B); B++;
                Discrete.INF_LowLoad = Buf.GetBit(B); B++;
                Discrete.INF_PowerLimit = Buf.GetBit(B); B++;
                Discrete.INF_EmergStop = Buf.GetBit(B); B++;
                Discrete.INF_Heating = Buf.GetBit(B); B++;
                Discrete.ERR_ExtBat = Buf.GetBit(B); B++;
                Discrete.INF_TestBat = Buf.GetBit(B); B++;

                Discrete.ERR_Ein = Buf.GetBit(B); B++;
                Discrete.ERR_Uout = Buf.GetBit(B); B++;
                Discrete.ERR_Iout = Buf.GetBit(B); B++;
                Discrete.INF_Erange = Buf.GetBit(B); B++;
                Discrete.INF_Urange = Buf.GetBit(B); B++;
                Discrete.INF_Irange = Buf.GetBit(B); B++;
                Discrete.INF_Emode = Buf.GetBit(B); B++;
                Discrete.INF_Umode = Buf.GetBit(B); B++;
                Discrete.INF_Imode = Buf.GetBit(B); B++;
                Discrete.INF_UIerrmode = Buf.GetBit(B); B++;

                #endregion ============ Write installed registers ============

                Discrete.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else  // false
            {
                Discrete.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }

            OnDiscrete(Discrete);
            return ret;
        }



        #endregion  // Discrete



        #region  -------------- Input -------------

        /// <summary>
        /// Reads 6 input registers from address 0. Each is two bytes, big-endian, and is stored
        /// divided by 100. Success and failure handling follow CoilsRead.
        /// </summary>
        internal bool InputRead()
        {
            ushort RegAddr = 0;
            ushort RegQuant = 6;

            NES2Data_Input Input = ((NES2Data)Data).Input;
            Input.Stat.SndCount++;
            bool ret = ((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadInputRegisters, RegAddr, RegQuant);
            if (ret == false)
            {
                BinaryBuffer Buf = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Detail, $"NES2 Input(R) dump={Buf}\n");

                #region ============ Write installed registers ============
                int B = 3;   // 2 addr + 1 count length
                // Uout and Iout are read as unsigned and the rest as signed. A raw 0xFFFF
                // therefore gives 655.35 here but -0.01 for Ein. A raw 1234 gives 12.34 either
                // way.
                Input.Uout = Buf.GetUInt16(B) /100.0; B+=(2);
                Input.Iout = Buf.GetUInt16(B) /100.0; B+=(2);
                Input.Ein = Buf.GetInt16(B)  /100.0; B+=(2);
                Input.Uset = Buf.GetInt16(B)  /100.0; B+=(2);
                Input.Iset = Buf.GetInt16(B)  /100.0; B+=(2);
                Input.Eset = Buf.GetInt16(B) / 100.0; B+=(2);

                #endregion ============ Write installed registers ============

                Input.GroupStateNow(DeviceDataGroupStates.Readed);
            }
            else  // false
            {
                Input.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }

            // Raised on both branches, like the other read events, with the group's state showing
            // whether the values are fresh.
            OnInput(Input);
            return ret;
        }



        #endregion  // Input


        #endregion // DeviceCommand
    }
}
