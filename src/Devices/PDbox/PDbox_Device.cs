/*
 * Drives a PDbox unit over a serial line with Modbus RTU, moving values between device holding
 * registers and the data groups kept in PDboxData. The constructor builds one serial line
 * connection and hands it to both a Modbus RTU master and an XMODEM master, so both share the same
 * port. Every register method then casts ProtMaster to the Modbus master and Data to PDboxData,
 * relying on those constructor assignments. Writes pack big-endian register values into a
 * BinaryBuffer and send them with WriteMultipleHoldingRegisters. Reads fetch holding registers,
 * decode the returned buffer from byte 3, mark the group Readed or NotReaded, and raise an event
 * whatever the outcome. Throughout, a false result from the Modbus master is logged as success and
 * true as an error, and that flag is returned unchanged.
 */
using System;
using MiscLib.Conversion;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Connections;
using MiscLib.BinaryBuffer;
using CommunicLib.Devices.PDbox.Data;
using MiscLib.FileLogs;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.RTU;
using ModbusRtuMaster = CommunicLib.Protocols.Modbus.ModbusRtuMaster;

namespace CommunicLib.Devices.PDbox
    {
    /// <summary>
    /// Class for device PDbox
    /// </summary>
    public class PDbox_Device : RTU_Device, IModbusMaster, ISerialConn
        {
        #region Public methods & properties **********************************

        /// <summary>
        /// Connection setup
        /// </summary>
        public SerialPortSetup ConnSetup
            {
            get;
            set;
            }

        /// <summary>
        /// Address for communication
        /// </summary>
        public byte CommAddr
            {
            // Passed as the Modbus slave address in every read and write request this class makes.
            get;
            set;
            }

        /// <summary>
        /// Function to setup the serial Port
        /// </summary>
        /// <param name="NewSetup">New serial port setup</param>
        public void ConnectionSetup(SerialPortSetup NewSetup)
            {
            // The setup is stored before it is applied, so ConnSetup holds the last requested
            // configuration. The cast throws InvalidCastException if LConn is not a
            // SerialPortConn; the constructor creates LConn with LineConnection_Types.SerialPort.
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
            }

        /// <summary>
        /// Constructor
        /// </summary>
        public PDbox_Device() : base()
            {
            OnLog(FileLog_Levels.Detail, "[PDbox] Constructor ...\n");

            // This single line connection is shared by both protocol masters created below, so
            // Modbus and XMODEM traffic go over the same serial port, and ConnectionSetup later
            // reconfigures this same object.
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);

            // Every register method casts ProtMaster back to this Modbus RTU type, so assigning
            // any other master type here would make those casts fail. CommTimeout and RetryCount
            // are only handed to the master; their effect is decided inside it.
            ProtMaster = new Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster()
                {
                LogLevel = FileLog_Levels.Error,
                LConn = this.LConn,
                CommTimeout = 800,
                RetryCount = 1
                };

            XMmaster = new Protocols.Xmodem.XmodemMaster.XmodemMaster()
                {
                LogLevel = FileLog_Levels.Error,
                LConn = LConn
                };

            // Data must be a PDboxData, because the read methods cast it to reach the McuCsr,
            // McuVersion, BoutsSetup, PwmAllSetup, PwmOutputs and SmallMuxAll groups.
            this.Data = new PDboxData();
            }

        #endregion

        #region Public methods & properties **********************************

        #region McuWorkMode

        /// <summary>
        /// Writes the work mode as a single holding register. The enum value is cast straight to
        /// ushort, so only its low 16 bits are sent.
        /// </summary>
        public override bool McuWorkMode_Write(DeviceData_McuWorkModes NewWorkMode)
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_MCU_WORKMODE;
            ushort Registers = 1;
            bool Ret = true;

            // One Modbus register is two bytes, so the buffer holds 2 * Registers bytes.
            // Big-endian ordering matches the Modbus register byte order.
            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                                      EndianBitConverter.Big))
                {
                bb.SetUInt16(0, (ushort)NewWorkMode);
                // RegisterWrite gets the slave address, the start register, the register count and
                // the packed bytes. The using block disposes the buffer once the call returns.
                Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterWrite(
                    CommAddr,
                    Modbus_Functions.WriteMultipleHoldingRegisters,
                   Address, Registers, bb);
                }

            // A false result from the master is treated as success here, as in every other method
            // of this class.
            if (Ret == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] WorkMode(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] WorkMode(W) Error\n"));
                }
            return Ret;
            }

        #endregion McuWorkMode

        #region McuCsr
        /// <summary>
        /// Reads the MCU status register into the shared McuCsr object and reports it through
        /// OnMcuCsr.
        /// </summary>
        public override bool McuCsr_Read()
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_MCU_CSR;
            ushort Registers = 1;

            DeviceData_McuAvrCsr CSR = ((PDboxData)Data).McuCsr;

            // RegisterRead performs the transaction only. The response bytes are fetched
            // separately by RegisterReadData, which is called only after a successful read.
            bool Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Address, Registers);

            if (Ret == false)
                {
                BinaryBuffer bb
                  = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterReadData(EndianBitConverter.Big);

                // The full raw response is logged only at the Maximal level.
                OnLog(FileLog_Levels.Maximal, String.Format(
                  "[PDbox] McuCsr(R) Dump:{0}\n", bb));

                // Register data starts at byte 3 of the returned buffer. In a Modbus RTU read
                // response, the slave address, function code and byte count come first.
                int Offset = 3;
                CSR.RawSR = bb.GetUInt16(Offset, EndianBitConverter.Big);
                CSR.GroupStateNow(
                  DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] McuCsr(R) OK, SR={0}\n", CSR));
                }
            else
                {
                // On failure RawSR keeps whatever it held before, and only the group state shows
                // that the value is not current.
                CSR.GroupStateNow(
                  DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] McuCsr(R) Error\n"));
                }
            // The event fires on both success and failure, so handlers should check the group
            // state before trusting RawSR.
            OnMcuCsr(CSR);
            return Ret;
            }

        /// <summary>
        /// The ushort cast keeps only the low 16 bits of NewCsr; for example, 0x12345 is sent as
        /// 0x2345.
        /// </summary>
        public override bool McuCsr_Write(int NewCsr)
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_MCU_CSR;
            ushort Registers = 1;
            bool Ret = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                                      EndianBitConverter.Big))
                {
                bb.SetUInt16(0, (ushort)NewCsr);
                Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterWrite(
                    CommAddr,
                    Modbus_Functions.WriteMultipleHoldingRegisters,
                   Address, Registers, bb);
                }

            if (Ret == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] McuCsr(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] McuCsr(W) Error\n"));
                }
            return Ret;
            }
        #endregion McuCsr

        #region McuVersion
        /// <summary>
        /// Reads three consecutive registers, starting at the firmware major register, into
        /// McuVersion.
        /// </summary>
        public override bool Version_Read()
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_FW_MAJOR;
            ushort Registers = 3;

            DeviceData_McuVersion3 Ver = ((PDboxData)Data).McuVersion;

            bool Ret
              = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Address, Registers);

            if (Ret == false)
                {
                BinaryBuffer bb
                  = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterReadData(EndianBitConverter.Big);

                OnLog(FileLog_Levels.Maximal, String.Format(
                  "[PDbox] Version(R) Dump:{0}\n", bb));

                // The fields sit one register (two bytes) apart: Major at byte 3, Minor at byte 5,
                // Build at byte 7.
                int Offset = 3;

                Ver.Major = bb.GetUInt16(Offset, EndianBitConverter.Big);
                Offset += 2;
                Ver.Minor = bb.GetUInt16(Offset, EndianBitConverter.Big);
                Offset += 2;
                Ver.Build = bb.GetUInt16(Offset, EndianBitConverter.Big);

                Ver.GroupStateNow(
                  DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] Version(R) OK, Version={0}\n", Ver));
                }
            else
                {
                Ver.GroupStateNow(
                  DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] Version(R) Error\n"));
                }

            // Raised whether or not the read succeeded; on failure Ver keeps its previous numbers.
            OnMcuVersion(Ver);
            return Ret;
            }
        #endregion McuVersion
        #region BoutOneSetup
        /// <summary>
        /// Delegate for event
        /// </summary>
        public event Delegate_PDboxData_BoutOneSetup Event_BoutOne;

        /// <summary>
        /// Generate the event when the setup of one Bout channel is read.
        /// </summary>
        /// <param name="Channel"> Channel number. </param>
        /// <param name="BoutOne"> Readed setup. </param>
        protected virtual void OnBoutOne(int Channel, 
          PDboxData_BoutOneSetup BoutOne)
            {
            // The null-conditional invoke makes raising the event with no subscribers a no-op.
            Event_BoutOne?.Invoke(Channel, BoutOne);
            }

        /// <summary>
        /// Writes the Bout enable register as a single register.
        /// </summary>
        public bool Bout_Setup_Enable_Write(byte Enabled)
            {
            ushort Address = (ushort)PDbox_Registers.BoutEnabled;
            ushort Registers = 1;
            bool Ret = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                      EndianBitConverter.Big))
                {
                // Enabled is placed in the first byte of the two-byte register, which big-endian
                // ordering sends as the high byte. The second byte is not set here.
                bb.SetByte(0, Enabled);
                Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterWrite(
                            CommAddr,
                            Modbus_Functions.WriteMultipleHoldingRegisters,
                            Address, Registers, bb);
                }

            if (Ret == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                 "[PDbox] BoutSetup(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] BoutSetup(W) Error\n"));
                }
            return Ret;
            }

        public bool BoutOne_Output_Write(int Channel, ushort Value)
            {
            // Each Bout channel owns a block of 16 registers, so the address is the channel-0
            // output register plus 16 * Channel; for Channel 3 that is the base plus 48. The
            // ushort cast wraps the sum if it passes 65535.
            ushort RegAddress
              = (ushort)((ushort)PDbox_Registers.MOB_REG_BOUT0_OUTPUT + (ushort)((1 << 4) * Channel));
            ushort Registers = 1;
            bool Result = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                EndianBitConverter.Big))
                {
                int Offset = 0;
                bb.SetUInt16(Offset, Value);
                Result = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterWrite(
                  CommAddr,
                  Modbus_Functions.WriteMultipleHoldingRegisters,
                  RegAddress, Registers, bb);
                }

            if (Result == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] BoutOneOutput(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] BoutOneOutput(W) Error\n"));
                }

            return Result;
            }

        /// <summary>
        /// Reads one Bout channel's eight registers, from its Output register onward, into
        /// BoutsSetup[Channel], and reports them through OnBoutOne.
        /// </summary>
        public bool BoutOne_Setup_Read(int Channel)
            {
            // Uses the same 16-register stride per channel as BoutOne_Output_Write, so Channel 1
            // reads from the base plus 16.
            ushort Address
              = (ushort)((ushort)PDbox_Registers.MOB_REG_BOUT0_OUTPUT + (ushort)((1 << 4) * Channel));
            // Eight registers give 16 bytes, in this order: Output (2), Mode (2), Count (4),
            // TickOn (4), TickOff (4).
            ushort Registers = 8;

            PDboxData_BoutOneSetup BoutOne = ((PDboxData)Data).BoutsSetup[Channel];

            bool Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Address, Registers);

            if (Ret == false)
                {
                BinaryBuffer bb
                  = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterReadData(EndianBitConverter.Big);

                OnLog(FileLog_Levels.Maximal, String.Format(
                  "[PDbox] BoutOneSetup(R) Dump:{0}\n", bb));

                // Decoding starts after the three header bytes. The two 16-bit and three 32-bit
                // fields are read back to back, so TickOff ends at byte 18.
                int Offset = 3;
                BoutOne.Output = bb.GetUInt16(
                    Offset, EndianBitConverter.Big);
                Offset += 2;

                BoutOne.Mode = bb.GetUInt16(
                    Offset, EndianBitConverter.Big);
                Offset += 2;

                // Each 32-bit field spans two registers and is decoded high word first under
                // big-endian ordering.
                BoutOne.Count = bb.GetUInt32(
                    Offset, EndianBitConverter.Big);
                Offset += 4;

                BoutOne.TickOn = bb.GetUInt32(
                    Offset, EndianBitConverter.Big);
                Offset += 4;

                BoutOne.TickOff = bb.GetUInt32(
                    Offset, EndianBitConverter.Big);


                BoutOne.GroupStateNow(
                  DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] BoutOneSetup(R) OK, {0}\n", BoutOne));
                }
            else
                {
                // On failure the channel's fields keep their earlier values, and only the group
                // state marks them as not read.
                BoutOne.GroupStateNow(
                  DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] BoutOneSetup(R) Error\n"));
                }
            // Raised on success and on failure, with the channel number so handlers can tell which
            // block was read.
            OnBoutOne(Channel, BoutOne);
            return Ret;
            }

        /// <summary>
        /// Writes Mode, Count, TickOn and TickOff of one Bout channel, leaving its Output register
        /// out of the write.
        /// </summary>
        public bool BoutOne_Setup_Write(int Channel, ushort Mode,
          uint Count, uint TickOn, uint TickOff)
            {
            // The address is the channel-0 Mode register plus the same 16 * Channel stride used by
            // the Output methods.
            ushort RegAddress
              = (ushort)((ushort)PDbox_Registers.MOB_REG_BOUT0_MODE + (ushort)((1 << 4) * Channel));
            // Seven registers give 14 bytes: Mode (2) plus three 32-bit values (4 each).
            ushort Registers = 7;
            bool Result = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                EndianBitConverter.Big))
                {
                int Offset = 0;
                bb.SetUInt16(Offset, Mode);
                Offset += 2;

                bb.SetUInt32(Offset, Count);
                Offset += 4;

                bb.SetUInt32(Offset, TickOn);
                Offset += 4;

                // No offset step follows TickOff, because it fills bytes 10 to 13, the end of the
                // 14-byte buffer.
                bb.SetUInt32(Offset, TickOff);
                Result = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterWrite(
                  CommAddr,
                  Modbus_Functions.WriteMultipleHoldingRegisters,
                  RegAddress, Registers, bb);
                }

            if (Result == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] BoutOneSetup(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] BoutOneSetup(W) Error\n"));
                }

            return Result;
            }
        #endregion BoutOneSetup
        #region PwmSetup
        /// <summary>
        /// Delegate for event
        /// </summary>
        public event Delegate_PDboxData_PwmAllSetup Event_PwmSetup;

        /// <summary>
        /// Generate the event when the PWM setup is read.
        /// </summary>
        /// <param name="PwmSetup"> Readed PWM setup. </param>
        protected virtual void OnPwmSetup(PDboxData_PwmAllSetup PwmSetup)
            {
            Event_PwmSetup?.Invoke(PwmSetup);
            }


        /// <summary>
        /// Delegate for event
        /// </summary>
        public event Delegate_PDboxData_PwmOneOutput Event_PwmOutput;

        /// <summary>
        /// Generate the event when the value of one PWM output is read.
        /// </summary>
        /// <param name="Channel"> Channel number. </param>
        /// <param name="Output"> Readed output. </param>
        protected virtual void OnPwmOneOutput(int Channel, 
          PDboxData_PwmOneOutput Output)
            {
            Event_PwmOutput?.Invoke(Channel, Output);
            }

        /// <summary>
        /// Reads the PWM enable, frequency and multiplier, which sit in consecutive registers
        /// starting at the enable register, into PwmAllSetup.
        /// </summary>
        public bool PwmSetupRead()
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_PWM_ENABLED;
            ushort Registers = 3;
            PDboxData_PwmAllSetup PwmAllSetup
              = ((PDboxData)Data).PwmAllSetup;
            bool Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Address, Registers);

            if (Ret == false)
                {
                BinaryBuffer bb
                  = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterReadData(EndianBitConverter.Big);

                OnLog(FileLog_Levels.Maximal, String.Format(
                  "[PDbox] PwmSetup(R) Dump:{0}\n", bb));

                int Offset = 3;
                // Any non-zero enable register counts as enabled.
                PwmAllSetup.Enabled =
                  bb.GetUInt16(Offset, EndianBitConverter.Big) > 0;
                Offset += 2;
                PwmAllSetup.Freq =
                  bb.GetUInt16(Offset, EndianBitConverter.Big);
                Offset += 2;
                PwmAllSetup.Mult =
                  bb.GetUInt16(Offset, EndianBitConverter.Big);

                PwmAllSetup.GroupStateNow(
                  DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] PwmSetup(R) OK\n"));
                }
            else
                {
                PwmAllSetup.GroupStateNow(
                  DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] PwmSetup(R) Error\n"));
                }
            // Raised whatever the read result; on failure the previous Enabled, Freq and Mult are
            // reported with a NotReaded state.
            OnPwmSetup(PwmAllSetup);
            return Ret;
            }


        /// <summary>
        /// Writes the same three-register block that PwmSetupRead decodes, in the same order:
        /// enable, frequency, multiplier.
        /// </summary>
        public bool PwmSetupWrite(PDboxData_PwmAllSetup PwmSetup)
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_PWM_ENABLED;
            ushort Registers = 3;

            bool Ret = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                EndianBitConverter.Big))
                {
                int Offset = 0;
                // Enabled is encoded as 1 or 0, and PwmSetupRead maps that back to a bool through
                // its non-zero test.
                bb.SetUInt16(Offset, PwmSetup.Enabled ? (ushort)1 : (ushort)0);
                Offset += 2;

                bb.SetUInt16(Offset, PwmSetup.Freq);
                Offset += 2;

                bb.SetUInt16(Offset, PwmSetup.Mult);

                Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterWrite(
                  CommAddr,
                  Modbus_Functions.WriteMultipleHoldingRegisters,
                  Address, Registers, bb);
                }
            // The branches are tested in the opposite order to the other methods but mean the
            // same: true is logged as an error and false as success.
            if (Ret == true)
                {
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] PwmSetup(W) Error\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] PwmSetup(W) OK\n"));
                }
            return Ret;
            }


        /// <summary>
        /// Writes only the frequency and multiplier, as two registers starting at the frequency
        /// register, so the enable register is not touched.
        /// </summary>
        public bool PwmFreqMultWrite(ushort Freq, ushort Mult)
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_PWM_FREQ;
            ushort Registers = 2;

            bool Result = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                                        EndianBitConverter.Big))
                {
                int Offset = 0;
                bb.SetUInt16(Offset, Freq);
                Offset += 2;

                bb.SetUInt16(Offset, Mult);

                Result = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                      RegisterWrite(
                      CommAddr,
                      Modbus_Functions.WriteMultipleHoldingRegisters,
                      Address, Registers, bb);

                }
            if (Result == true)
                {
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] PwmFreqMult(W) Error\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] PwmFreqMult(W) OK\n"));
                }

            return Result;
            }

        /// <summary>
        /// Reads eight consecutive value registers, one per PWM channel, into the PwmOutputs array,
        /// whose indices 0 to 7 must exist.
        /// </summary>
        public bool PwmAllValueRead()
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_PWM_VALUE0;
            ushort Registers = 8;
            PDboxData_PwmOneOutput[] PwmOutputs
              = ((PDboxData)Data).PwmOutputs;
            bool Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Address, Registers);

            if (Ret == false)
                {
                BinaryBuffer bb
                  = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterReadData(EndianBitConverter.Big);

                OnLog(FileLog_Levels.Maximal, String.Format(
                  "[PDbox] PwmAllValue(R) Dump:{0}\n", bb));

                // Channel n's value is at byte 3 + 2n, so channel 7 is read from bytes 17 and 18.
                int Offset = 3;
                for (byte Channel = 0; Channel < 8; Channel++)
                    {
                    PwmOutputs[Channel].Value =
                      bb.GetUInt16(Offset, EndianBitConverter.Big);
                    Offset += 2;
                    PwmOutputs[Channel].GroupStateNow(
                      DeviceDataGroupStates.Readed);
                    }

                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] PwmAllValue(R) OK\n"));
                }
            else
                {
                // On failure every channel is marked NotReaded and keeps its previous value.
                for (byte Channel = 0; Channel < 8; Channel++)
                    {
                    PwmOutputs[Channel].GroupStateNow(
                      DeviceDataGroupStates.NotReaded);
                    }
                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] PwmAllValue(R) Error\n"));
                }
            // One event per channel, raised only after the whole block has been handled and
            // regardless of the read result.
            for (byte Channel = 0; Channel < 8; Channel++)
                {
                OnPwmOneOutput(Channel, PwmOutputs[Channel]);
                }
            return Ret;
            }

        public bool PwmOneValue_Write(int Channel, ushort NewValue)
            {
            // The requested channel and value are logged before the write, so they appear in the
            // log even if the write fails.
            OnLog(FileLog_Levels.Detail,
              String.Format("[PDbox] PwmOneValue(W) Ch={0} Value={1}\n",
                            Channel, NewValue));
            // PWM values use one register per channel, unlike the 16-register Bout blocks, so
            // Channel 5 writes to value register 0 plus 5.
            ushort Address = (ushort)((ushort)PDbox_Registers.MOB_REG_PWM_VALUE0 + Channel);
            ushort Registers = 1;

            bool Result = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                EndianBitConverter.Big))
                {
                int Offset = 0;
                bb.SetUInt16(Offset, NewValue);

                Result = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                RegisterWrite(
                CommAddr,
                Modbus_Functions.WriteMultipleHoldingRegisters,
                Address, Registers, bb);
                }
            if (Result == false)
                {
                OnLog(FileLog_Levels.Detail,
                  String.Format("[PDbox] PwmOneValue(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error,
                  String.Format("[PDbox] PwmOneValue(W) Error\n"));
                }

            return Result;
            }
        #endregion PwmSetup
        #region SmallMuxAll
        /// <summary>
        /// Delegate for event
        /// </summary>
        public event Delegate_PDboxData_SmallMuxAll Event_SmallMux;

        /// <summary>
        /// Generate the event when the new SmallMux device status read.
        /// </summary>
        /// <param name="SmallMux"> Readed Mux. </param>
        protected virtual void OnSmallMux(PDboxData_SmallMuxAll SmallMux)
            {
            Event_SmallMux?.Invoke(SmallMux);
            }

        /// <summary>
        /// Reads the eight SmallMux registers into SmallMux.Output, one 16-bit value per channel,
        /// taken from byte 3 + 2 * Ch.
        /// </summary>
        public bool SmallMuxAll_Read()
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_SMUX0;
            ushort Registers = 8;
            PDboxData_SmallMuxAll SmallMux = ((PDboxData)Data).SmallMuxAll;
            bool Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).RegisterRead(
                CommAddr,
                Modbus_Functions.ReadMultipleHoldingRegisters,
                Address, Registers);

            if (Ret == false)
                {
                BinaryBuffer bb
                  = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterReadData(EndianBitConverter.Big);

                OnLog(FileLog_Levels.Maximal, String.Format(
                  "[PDbox] SmallMuxAll(R) Dump:{0}\n", bb));

                int Offset = 3;
                uint Ch;
                for (Ch = 0; Ch < 8; Ch++)
                    {
                    SmallMux.Output[Ch]
                      = bb.GetUInt16(Offset, EndianBitConverter.Big);
                    Offset += 2;
                    }

                SmallMux.GroupStateNow(
                  DeviceDataGroupStates.Readed);

                OnLog(FileLog_Levels.Detail, String.Format(
                  "[PDbox] SmallMuxAll(R) OK\n"));
                }
            else
                {
                // On failure the Output entries keep their earlier values; only the group state
                // changes.
                SmallMux.GroupStateNow(
                  DeviceDataGroupStates.NotReaded);

                OnLog(FileLog_Levels.Error, String.Format(
                  "[PDbox] SmallMuxAll(R) Error\n"));
                }
            // Raised on success and failure alike, with the whole SmallMux group.
            OnSmallMux(SmallMux);
            return Ret;
            }

        /// <summary>
        /// Expands an 8-bit mask into eight registers, one per multiplexer channel, with bit n
        /// controlling register n.
        /// </summary>
        public bool SmallMuxAll_Write(byte MuxMask)
            {
            ushort Address = (ushort)PDbox_Registers.MOB_REG_SMUX0;
            ushort Registers = 8;
            bool Ret = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                EndianBitConverter.Big))
                {
                int Offset = 0;
                for (int Bit = 0; Bit < 8; Bit++)
                    {
                    // unchecked is needed because 0xFFFF is out of range for short; the cast gives
                    // -1, whose 16-bit pattern is 0xFFFF. For MuxMask 0x05, registers 0 and 2 get
                    // 0xFFFF and the other six get 0.
                    bb.SetInt16(Offset,
                        ((MuxMask & (1 << Bit)) > 0) ? unchecked((short)0xFFFF)
                        : (short)0);
                    Offset += 2;
                    }
                Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterWrite(
                  CommAddr,
                  Modbus_Functions.WriteMultipleHoldingRegisters,
                  Address, Registers, bb);
                }
            if (Ret == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                "[PDbox] SmallMuxAll(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                "[PDbox] SmallMuxAll(W) Error\n"));
                }
            return Ret;
            }


        public bool SmallMuxOneWrite(int Channel, byte NewValue)
            {
            // Writes one SmallMux register at the SMUX0 address plus Channel. Because NewValue is
            // a byte widened to 16 bits, the value sent ranges from 0 to 255.
            ushort Address = (ushort)((ushort)PDbox_Registers.MOB_REG_SMUX0 + Channel);
            ushort Registers = 1;
            bool Ret = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                EndianBitConverter.Big))
                {
                int Offset = 0;
                bb.SetInt16(Offset, NewValue);

                Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterWrite(
                  CommAddr,
                  Modbus_Functions.WriteMultipleHoldingRegisters,
                  Address, Registers, bb);
                }
            if (Ret == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                "[PDbox] SmallMuxOne(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                "[PDbox] SmallMuxOne(W) Error\n"));
                }
            return Ret;
            }
        #endregion SmallMuxAll

        #region BigMux
        /// <summary>
        /// Selects the BigMux channel by writing its number into one register. Because the byte is
        /// widened to 16 bits, the value sent ranges from 0 to 255.
        /// </summary>
        public bool BigMux_Write(byte channel)
            {
            ushort Address = (ushort)PDbox_Registers.BigMux;
            ushort Registers = 1;
            bool Ret = true;

            using (BinaryBuffer bb = new BinaryBuffer(2 * Registers,
                EndianBitConverter.Big))
                {
                int Offset = 0;
                bb.SetInt16(Offset, channel);

                Ret = ((ModbusRtuMaster.ModbusRtuMaster)ProtMaster).
                  RegisterWrite(
                  CommAddr,
                  Modbus_Functions.WriteMultipleHoldingRegisters,
                  Address, Registers, bb);
                }
            if (Ret == false)
                {
                OnLog(FileLog_Levels.Detail, String.Format(
                "[PDbox] BigMuxOne(W) OK\n"));
                }
            else
                {
                OnLog(FileLog_Levels.Error, String.Format(
                "[PDbox] BigMuxOne(W) Error\n"));
                }
            return Ret;
            }
        #endregion BigMux

        #endregion Public methods & properties
        }

    }
