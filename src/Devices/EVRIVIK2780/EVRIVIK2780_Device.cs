/*
 * Drives an EVRIVIK2780 device over a serial line with Modbus RTU. The register methods each read
 * or write one block of registers through the ModbusRtuMaster built in the constructor, and they
 * address the slave by CommAddr. Read methods parse the big-endian reply from just after its three
 * header bytes. Some of them update the matching group inside the shared EVRIVIK2780Data object
 * and mark it Readed or NotReaded; others build a fresh data object. In both cases the result goes
 * to subscribers through a C# event. Every register read and write returns true on failure and
 * false on success, and a small background test thread, driven by TestThreadStart and
 * TestThreadStop, shares the TestRunning flag with its body and reports through three tester
 * events.
 */
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.SerialNumber;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.EVRIVIK2780.Data;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Protocols.Xmodem;
using XmodemMaster = CommunicLib.Protocols.Xmodem.XmodemMaster;
using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using CommunicLib.Devices.EVRIVIK2780.Controls;
namespace CommunicLib.Devices.EVRIVIK2780
{
    /// <summary>
    /// Устройство EVRIVIK2780 (Modbus RTU)
    /// </summary>
    public class EVRIVIK2780_Device : EVRIVIK_Device, CommunicLib.Protocols.Modbus.IModbusMaster, CommunicLib.Connections.SerialPortConnection.ISerialConn, System.IDisposable
    {
        #region Connection
        /// <summary>Настройки порта (Serial)</summary>
        public CommunicLib.Connections.SerialPortConnection.SerialPortSetup ConnSetup { get; set; }
        /// <summary>
        /// Modbus slave address placed in every request this class sends. PortAddr_Write changes
        /// the device's address register but leaves this property as it is, so later requests keep
        /// going to the old address until the caller sets a new value here.
        /// </summary>
        public byte CommAddr { get; set; }
        /// <summary>
        /// Holds the group objects that most register reads fill in place, so a caller keeping a
        /// reference to a group sees each new reading without re-fetching it; the constructor sets
        /// it to a new EVRIVIK2780Data.
        /// </summary>
        public override CommunicLib.Devices.BaseData.DeviceData_Base Data { get; set; }
        /// <summary>Настройка порта (Serial)</summary>
        /// <param name="NewSetup">Настройки порта</param>
        /// <remarks>Метод вышестоящего ISerialDevice интерфейса IModbusmMaster</remarks>
        public void ConnectionSetup(CommunicLib.Connections.SerialPortConnection.SerialPortSetup NewSetup)
        {
            // The setup is stored before it is applied, so ConnSetup holds the requested values
            // even if applying them throws. The direct cast below throws InvalidCastException
            // unless LConn is a SerialPortConn.
            this.ConnSetup = NewSetup;
            ((CommunicLib.Connections.SerialPortConnection.SerialPortConn)LConn).ConnectionSetup(this.ConnSetup);
        }
        #endregion

        // Test mode
        private int TestState;
        private System.Drawing.Color ColorTST = System.Drawing.Color.BlueViolet;
        /// <summary>
        /// Shared between the test thread and the caller. The thread body sets it true on entry and
        /// loops while it stays true; TestThreadStop clears it, and TestThreadStart spins until it
        /// turns true.
        /// </summary>
        private bool TestRunning = false;
        /// <summary>
        /// Kept across runs. TestThreadStart replaces it only when it is null or has reached
        /// Stopped, because a .NET Thread object cannot be started a second time.
        /// </summary>
        private System.Threading.Thread TestThread = null;

        #region EVRIVIK2780_Device (constructor)
        /// <summary>Конструктор EVRIVIK2780</summary>
        public EVRIVIK2780_Device()
            : base()
        {
            // Order matters here: LConn is created first because both protocol masters below
            // receive the same LConn reference. Every register method later reaches the line
            // through ProtMaster cast with 'as', which gives null, and so a
            // NullReferenceException, if ProtMaster is ever replaced by another master type.
            OnLog(FileLog_Levels.Debug, "[EVRIVIK2780] Constructor ...\n");

            // Line connection спецификация
            LConn = CommunicLib.Connections.LineConnection.Create(CommunicLib.Connections.LineConnection_Types.SerialPort);

            // Master protocol спецификация
            ProtMaster = new ModbusRtuMaster
            {
                LogLevel = FileLog_Levels.Error,
                LConn = this.LConn,
                CommTimeout = 800,
                RetryCount = 1
            };

            // Second protocol master given the same LConn object, so both masters work over one
            // serial line; the register methods in this class talk only through ProtMaster.
            XMmaster = new XmodemMaster.XmodemMaster
            {
                LogLevel = FileLog_Levels.Error,
                LConn = this.LConn
            };

            // Every read and write method casts Data to EVRIVIK2780Data; replacing Data with another
            // type through the public setter makes them throw InvalidCastException.
            this.Data = new EVRIVIK2780Data();
        }
        #endregion

        #region Event_AinCalibAll
        /// <summary>Событие с прочитанными аналоговыми входами калиброванные</summary>
        public event Delegate_EVRIVIK2780Data_AinCalibAll Event_AinCalibAll;

        /// <summary>Вызов вышестоящего обработчика события прочитанных аналоговых входов</summary>
        /// <param name="AinAll" type="EVRIVIK2780Data_AinCalibAll">Прочитанные входа</param>
        protected virtual void OnAinCalibAll(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_AinCalibAll AinAll)
        {
            // Handlers run synchronously on the thread that called AinAll_Read, so a slow handler
            // delays that method's return. With no subscriber the freshly built object is simply
            // dropped, because AinAll_Read stores it nowhere else.
            if (this.Event_AinCalibAll != null)
            {
                this.Event_AinCalibAll(AinAll);
            }
        }
        #endregion Event_AinCalibAll

        #region Event_AinRawAll
        /// <summary>Событие с прочитанными аналоговыми входами</summary>
        public event Delegate_EVRIVIK2780Data_AinRawAll Event_AinRawAll;

        /// <summary>Вызов вышестоящего обработчика события прочитанных аналоговых входов</summary>
        /// <param name="Raws" type="EVRIVIK2780Data_AinRawAll">Прочитанные входа</param>
        private void OnAinRawAll(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_AinRawAll Raws)
        {
            // Raised only from AinRawAll_Read after a successful read, with a new object each
            // time; nothing keeps that object if no handler is attached.
            if (this.Event_AinRawAll != null)
            {
                this.Event_AinRawAll(Raws);
            }
        }
        #endregion Event_AinRawAll

        #region Event_AinCalibOne
        /// <summary>Событие с прочитанным параметром калибровки входа</summary>
        public event Delegate_EVRIVIK2780Data_AinCalibOne Event_AinCalibOne;

        /// <summary>Вызов вышестоящего обработчика события прочитанного калибровки входа</summary>
        /// <param name="Calib">Параметры калибровки входа</param>
        protected virtual void OnAinCalibOne(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_AinCalibOne Calib)
        {
            // Raised only after a successful AinCalibOneRead, once per call, with a newly built
            // calibration object.
            if (this.Event_AinCalibOne != null)
            {
                this.Event_AinCalibOne(Calib);
            }
        }
        #endregion Event_AinCalibOne

        #region Event_BoutAll
        /// <summary>Событие прочитаны дискретные выходы</summary>
        public event Delegate_EVRIVIK2780Data_BoutAll Event_BoutAll;

        /// <summary>Вызов вышестоящего обработчика события прочитанных дискретных выходов</summary>
        protected virtual void OnBoutAll(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_BoutAll BoutAll)
        {
            // Unlike the analog-input events, BoutAll_Read raises this after a failed read too, so
            // a handler must look at the group state set through GroupStateNow before trusting
            // Outputs.
            if (this.Event_BoutAll != null)
            {
                this.Event_BoutAll(BoutAll);
            }
        }
        #endregion

        #region Event_RunMode
        /// <summary>Событие рабочий режим</summary>
        public event Delegate_EVRIVIK2780Data_RunMode Event_RunMode;

        /// <summary>Вызов вышестоящего обработчика события рабочего режима</summary>
        protected virtual void OnRunMode(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_RunMode RunMode)
        {
            // Raised after every RunMode_Read attempt with the shared RunMode group from Data,
            // whether the read succeeded or not.
            if (this.Event_RunMode != null)
            {
                this.Event_RunMode(RunMode);
            }
        }
        #endregion Event_RunMode

        #region Event_LedMode
        /// <summary>Событие режим светодиода</summary>
        public event Delegate_EVRIVIK2780Data_LedMode Event_LED_Mode;

        protected virtual void OnLedMode(int LedID, CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedMode Mode)
        {
            // LedID is the index into Data.LedMode. LedAll_Read raises this once per LED, and
            // LedMode_Write raises it once for the LED it just wrote.
            if (this.Event_LED_Mode != null)
            {
                this.Event_LED_Mode(LedID, Mode);
            }
        }
        #endregion Event_LedMode

        #region Event_SensorsType
        /// <summary>Событие тип датчика токового входа устройства</summary>
        public event Delegate_EVRIVIK2780Data_SensorType Event_SensorType;

        /// <summary>Вызов вышестоящего обработчика события типа датчика токового входа</summary>
        protected virtual void OnSensorType(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_SensorsType SensorType)
        {
            // Raised after every SensorType_Read attempt, passing the shared SensorType group from
            // Data.
            if (this.Event_SensorType != null)
            {
                this.Event_SensorType(SensorType);
            }
        }
        #endregion Event_SensorsType

        #region WorkMode_Read (Holding reg)
        /// <summary>Чтение рабочего режима (Holding reg)</summary>
        /// <returns>Признак ошибки чтения рабочего режима</returns>
        public override bool WorkMode_Read()
        {
            // Чтение рабочего режима
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_MCU_WORKMODE;
            // One 16-bit register holds the work mode, so the reply carries two data bytes.
            ushort GroupSizeW = 1;
            // Reference to the group inside Data, so the parse below writes straight into the
            // shared object.
            CommunicLib.Devices.Mcu.McuWorkMode.DeviceData_McuWorkMode McuWMode = ((EVRIVIK2780Data)this.Data).WorkMode;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            // RegisterRead returns true on failure; the reply is parsed only on success.
            if (!isErr)
            {
                // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] WorkMode(R) Dump:{0}\n", Dump));

                // Содержимое и результат
                int Ptr = 3;
                // Data starts at offset 3, past the slave address, function code and byte count
                // that open a Modbus RTU read reply. The big-endian word is cast straight to
                // DeviceData_McuWorkModes, and C# does not check enum casts, so a value with no
                // named member is kept as it is.
                McuWMode.Mode = (DeviceData_McuWorkModes)Dump.GetUInt16(Ptr, EndianBitConverter.Big);
                McuWMode.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                // On failure Mode keeps its previous value; only the group state changes, to
                // NotReaded.
                OnLog(FileLog_Levels.Error, "[Ax] WorkMode(R) Error\n");
                McuWMode.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Unlike the other reads that fill a shared group, this one raises no event, so
            // callers learn the outcome only from this flag and the group state.
            return isErr;
        }
        #endregion

        #region McuWorkMode_Write (Holding reg)
        /// <summary>Запись рабочего режима (Holding reg)</summary>
        /// <param name="NewWorkMode" type="DeviceData_McuWorkModes">Новый рабочий режим</param>
        /// <returns>Признак ошибки записи рабочего режима</returns>
        public override bool McuWorkMode_Write(CommunicLib.Devices.Mcu.McuWorkMode.DeviceData_McuWorkModes NewWorkMode)
        {
            // Запись рабочего режима
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_MCU_WORKMODE;
            ushort GroupSizeW = 1;
            bool isErr = true;

            // Two bytes per register. The buffer is disposed when the using block ends, after
            // RegisterWrite has returned.
            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetUInt16(0, (ushort)NewWorkMode);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);

                // Data.WorkMode is not updated by a successful write; WorkMode_Read has to be
                // called to refresh it.
                if (isErr)
                {  // Вывод ошибки
                    OnLog(FileLog_Levels.Error, "[Xa] WorkMode(W) Error\n");
                }
            }
            return isErr;
        }
        #endregion

        #region McuCsr_Read (Holding reg)
        /// <summary>Чтение CSR (Holding reg)</summary>
        /// <returns>Результат чтения регистра</returns>
        public override bool McuCsr_Read()
        {
            // Чтение регистра состояния
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MBO_REG_MCU_CSR;
            ushort GroupSizeW = 1;
            // Shared CSR group from Data; both branches below change only its state or value,
            // never the reference.
            CommunicLib.Devices.Mcu.McuAvrCsr.DeviceData_McuAvrCsr McuCsr = ((EVRIVIK2780Data)this.Data).McuCsr;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {
                // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Xa] McuCsr(R) Dump:{0}\n", Dump));

                // Содержимое и результат
                int Ptr = 3;
                // The whole 16-bit word is stored undecoded in RawSR.
                McuCsr.RawSR = Dump.GetUInt16(Ptr, EndianBitConverter.Big);
                McuCsr.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                // OnMcuCsr below still fires after a failure, carrying the previous RawSR and a
                // NotReaded state.
                OnLog(FileLog_Levels.Error, "[Xa] McuCsr(R) Error\n");
                McuCsr.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }

            // Событие - готово
            OnMcuCsr(McuCsr);
            return isErr;
        }
        #endregion

        #region McuCsr_Write (Holding reg)
        /// <summary>Запись регистра состояний (Holding reg)</summary>
        /// <param name="NewCsr">Значение для записи</param>
        /// <returns>Результат записи регистра</returns>
        public override bool McuCsr_Write(int NewCsr)
        {
            // Запись CSR
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MBO_REG_MCU_CSR;
            ushort GroupSizeW = 1;
            bool isErr = true;

            // (ushort)NewCsr keeps only the low 16 bits of the int, so for example 0x10005 is sent
            // as 0x0005.
            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetUInt16(0, (ushort)NewCsr);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }
            // No error is logged on failure here, unlike most other writes; the caller sees only
            // the returned flag.
            return isErr;
        }
        #endregion

        #region Version_Read (Holding reg)
        /// <summary>Чтение Версии (Holding reg)</summary>
        /// <returns>Результат чтения Версии</returns>
        public override bool Version_Read()
        {
            // Чтение версии
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_FW_MAJOR;
            // Three consecutive registers starting at the major-version register give major, minor
            // and build, one word each.
            ushort GroupSizeW = 3;
            CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersion3 McuVer = ((EVRIVIK2780Data)this.Data).McuVersion;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {
                // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                // The raw dump is logged at Detail level, while the parsed version is logged at
                // Debug below.
                OnLog(FileLog_Levels.Detail, string.Format("[Xa] VersionRead Dump:{0}\n", Dump));

                // Содержимое и результат
                int Ptr = 3;
                // Each field is a big-endian word: Major at offset 3, Minor at 5, Build at 7. For
                // example, data bytes 00 02 00 07 00 1F give 2, 7 and 31.
                McuVer.Major = Dump.GetUInt16(Ptr, EndianBitConverter.Big);
                Ptr += 2;
                McuVer.Minor = Dump.GetUInt16(Ptr, EndianBitConverter.Big);
                Ptr += 2;
                McuVer.Build = Dump.GetUInt16(Ptr, EndianBitConverter.Big);

                McuVer.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
                OnLog(FileLog_Levels.Debug, string.Format("[Xa] Version(R) McuVersion {0}\n", McuVer));
            }
            else
            {
                // On failure the three numbers keep their old values and only the state changes.
                McuVer.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
                OnLog(FileLog_Levels.Error, "[Xa] Version(R) Error\n");
            }
            // Raised whether or not the read succeeded, so handlers must check the group state
            // before using the numbers.
            OnMcuVersion(McuVer);
            return isErr;
        }
        #endregion

        #region FWupdate
        /// <summary>Обновление прошивки устройства</summary>
        [Obsolete]
        public bool FWupdate()
        {
            // Only reads the work mode. That read's result is discarded, and false, meaning no
            // error, is returned whatever happened.
            WorkMode_Read();
            return false;
        }
        #endregion    

        #region AinAll
        /// <summary>Чтение входов калиброванных (Holding reg)</summary>
        /// <returns>Признак ошибки чтения</returns>
        public bool AinAll_Read()
        {
            // Чтение расчетных входов
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_AIN0_VALUE_HI;
            // Sixteen registers hold eight 32-bit values, two registers per input.
            ushort GroupSizeW = 16;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                // This read logs the raw bytes as hex through GetRAW, while the other reads format
                // the buffer object itself.
                string DumpS = string.Format("[Ax] InputsRead Dump:{0}\n",
                    ByteArrayConvert.ByteArrayToHexString(Dump.GetRAW()));
                OnLog(FileLog_Levels.Debug, DumpS);

                // Входы
                CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_AinCalibAll Input = new EVRIVIK2780Data_AinCalibAll();
                // Offset 3 skips the reply header, as in every read here.
                int Ptr = 3;
                // Eight inputs at 4-byte steps: input 0 at offset 3, input 1 at 7, input 7 at 31.
                // The last byte read is 34, which matches 3 header bytes plus 32 data bytes.
                for (int T = 0; T < 8; T++)
                {
                    // GetSingle with the Big converter treats the first register of each pair as
                    // the high half of a big-endian IEEE 754 single.
                    Input.Value[T] = Dump.GetSingle(Ptr, EndianBitConverter.Big);
                    Ptr += 4;
                }
                // Local time when parsing finished, taken after the whole reply has arrived.
                Input.GroupReadDT = System.DateTime.Now;
                OnAinCalibAll(Input);
            }
            // On failure nothing is stored and no event fires, so the return value is the only
            // sign of it; Data is not touched on success either.
            return isErr;
        }
        #endregion

        #region AinRawAll
        /// <summary>Чтение входов сырые (Holding reg)</summary>
        /// <returns>Признак ошибки чтения</returns>
        public bool AinRawAll_Read()
        {
            // Чтение непосредственных входов
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_AIN0_RAW_HI;
            // Same sixteen-register, eight-value layout as AinAll_Read, read from the raw-value
            // block.
            ushort GroupSizeW = 16;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] RawRead Dump:{0}\n", Dump));

                // Входы
                CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_AinRawAll Raws = new EVRIVIK2780Data_AinRawAll();
                int Ptr = 3;
                for (int T = 0; T < 8; T++)
                {
                    // Each 4-byte pair is a signed big-endian 32-bit integer, so for example bytes
                    // FF FF FF FE give -2.
                    Raws.Value[T] = Dump.GetInt32(Ptr, EndianBitConverter.Big);
                    Ptr += 4;
                }
                Raws.GroupReadDT = System.DateTime.Now;
                // The object goes only to the event; it is not kept in Data.
                OnAinRawAll(Raws);
            }
            return isErr;
        }
        #endregion

        #region AinCalibOneRead
        /// <summary>Чтение параметра калибровки входа</summary>
        /// <param name="Channel">Номер входа</param>
        /// <returns>Признак ошибки чтения</returns>
        public bool AinCalibOneRead(int Channel)
        {
            // Чтение параметра калибровки входа
            ushort GroupAddr = (ushort)((ushort)EVRIVIK2780_Registers.MOB_REG_AIN0_K_HI + (0x0006 * Channel));
            // Each channel owns a block of six registers at the input-0 K register plus 6 *
            // Channel, so Channel 3 starts 18 registers higher. Channel is not range-checked, and
            // the final ushort cast wraps negative or too-large results.
            ushort GroupSizeW = 6;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            // A failed read raises no event, so a caller waiting for OnAinCalibOne must rely on
            // the returned flag.
            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] CalibRead Dump:{0}\n", Dump));

                // Вход
                CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_AinCalibOne Calib = new EVRIVIK2780Data_AinCalibOne();
                int Ptr = 3;
                // Three big-endian floats fill the six registers: K at offset 3, Q at 7, F at 11.
                Calib.K = Dump.GetSingle(Ptr, EndianBitConverter.Big);
                Ptr += 4;
                Calib.Q = Dump.GetSingle(Ptr, EndianBitConverter.Big);
                Ptr += 4;
                Calib.F = Dump.GetSingle(Ptr, EndianBitConverter.Big);
                // Channel is not stored into Calib here, so a handler has to remember which
                // channel was requested.
                Calib.GroupReadDT = System.DateTime.Now;
                OnAinCalibOne(Calib);
            }
            return isErr;
        }
        #endregion

        #region BoutAll
        /// <summary>Чтение дискретных выходов (Holding reg)</summary>
        /// <returns>Признак ошибки чтения дискретных выходов</returns>
        public bool BoutAll_Read()
        {
            // Чтение дискретных выходов
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_BOUT;
            ushort GroupSizeW = 1;
            // Shared group from Data; BoutAll_Write does not touch it, so only this read refreshes
            // it.
            CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_BoutAll BoutAll = ((EVRIVIK2780Data)this.Data).BoutAll;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                // Outputs receives the whole register as a signed 16-bit word, the same width
                // BoutAll_Write sends.
                OnLog(FileLog_Levels.Detail, string.Format("[Ax] BOUTRead Dump:{0}\n", Dump));

                // Содержимое и результат
                BoutAll.Outputs = Dump.GetInt16(3, EndianBitConverter.Big);
                BoutAll.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                // A failed read is logged at Debug level here, not at Error as in the other reads.
                OnLog(FileLog_Levels.Debug, "[Ax] BoutAll(R) Error\n");
                BoutAll.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Raised after failures too, with the old Outputs and a NotReaded state.
            OnBoutAll(BoutAll);
            return isErr;
        }

        /// <summary>Запись дискретных выходов (Holding reg)</summary>
        /// <param name="Value">Значения выходов</param>
        /// <returns>Признак ошибки записи дискретных выходов</returns>
        public bool BoutAll_Write(short Value)
        {
            // Запись выходов
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_BOUT;
            ushort GroupSizeW = 1;
            bool isErr = true;

            // SetInt16 sends Value as one big-endian word, so 0x0005 becomes bytes 00 05.
            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetInt16(0, Value);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }
            // Data.BoutAll is not updated here; a following BoutAll_Read brings back what the
            // device holds.
            if (isErr)
            {   // Вывод ошибки
                OnLog(FileLog_Levels.Error, "[Ax] BoutAll(W) Error\n");
            }
            return isErr;
        }
        #endregion

        #region PortAddr
        /// <summary>Событие сетевой адрес устройства</summary>
        public event Delegate_EVRIVIK2780Data_CommAddr Event_CommAddr;

        /// <summary>Вызов вышестоящего обработчика события сетевого адреса устройства</summary>
        protected virtual void OnCommAddr(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_PortAddr CommAddr)
        {
            // Inside this method the parameter name hides the CommAddr property; the value passed
            // is the shared PortAddr group, raised after each PortAddr_Read.
            if (this.Event_CommAddr != null)
            {
                this.Event_CommAddr(CommAddr);
            }
        }

        /// <summary>Чтение сетевого адреса устройства (Holding reg)</summary>
        /// <returns>Признак ошибки чтения сетевого адреса устройства</returns>
        internal bool PortAddr_Read()
        {
            // Чтение параметров порта
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_ADDR;  // 0x0001
            ushort GroupSizeW = 1;
            // Shared PortAddr group; its Value is the address register as the device reports it,
            // which can differ from CommAddr.
            CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_PortAddr PortAddr = ((EVRIVIK2780Data)this.Data).PortAddr;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] PortAddr Dump:{0}\n", Dump));

                // Содержимое и результат
                PortAddr.Value = Dump.GetUInt16(3, EndianBitConverter.Big);
                // Value takes the whole big-endian word at offset 3.
                PortAddr.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[Ax] PortAddr(R) Error\n");
                PortAddr.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Fires on failure too, so handlers check the group state.
            OnCommAddr(PortAddr);
            return isErr;
        }

        /// <summary>Запись сетевого адреса устройства (Holding reg)</summary>
        /// <param name="NewAddress">новый сетевой адрес устройства</param>
        /// <returns>Признак ошибки записи сетевого адреса устройства</returns>
        internal bool PortAddr_Write(short NewAddress)
        {
            // Запись 
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_ADDR;
            ushort GroupSizeW = 1;
            bool isErr = true;
            // Logged before the write so the requested address appears in the log even when the
            // write fails.
            this.OnLog(FileLog_Levels.Debug, string.Format(
                        "[Xb] Address(W) A={0}\n", NewAddress));

            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetInt16(0, NewAddress);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }

            // Success reaches the caller only through the return value: no event is raised, and
            // Data.PortAddr keeps its old value until the next read.
            if (isErr)
            {   // Вывод ошибки
                this.OnLog(FileLog_Levels.Error, "[Ax] Address(W) Error\n");
            }
            return isErr;
        }
        #endregion

        #region PortSpeed
        /// <summary>Событие скорость обмена по коммуникационному интерфейсу</summary>
        public event Delegate_EVRIVIK2780Data_CommSpeed Event_CommSpeed;

        /// <summary>Вызов вышестоящего обработчика события скорости обмена по коммуникационному интерфейсу</summary>
        protected virtual void OnCommSpeed(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_PortSpeed CommSpeed)
        {
            // Raised after every PortSpeed_Read, successful or not.
            if (this.Event_CommSpeed != null)
            {
                this.Event_CommSpeed(CommSpeed);
            }
        }

        /// <summary>Чтение скорости обмена через порт (Holding reg)</summary>
        /// <returns>Признак ошибки чтения скорости обмена через порт</returns>
        internal bool PortSpeed_Read()
        {
            // Чтение скорости обмена
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_SPEEDID;
            ushort GroupSizeW = 1;
            // Shared PortSpeed group from Data.
            CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_PortSpeed PortSpeed = ((EVRIVIK2780Data)this.Data).PortSpeed;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                // Value receives the raw register word, and this class applies no mapping to it.
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] PorSpeed(R) Dump:{0}\n", Dump));

                // Содержимое и результат
                PortSpeed.Value = Dump.GetUInt16(3, EndianBitConverter.Big);
                PortSpeed.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[Xa] PorSpeed(R) Error\n");
                PortSpeed.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Raised on both outcomes, with the state telling them apart.
            OnCommSpeed(PortSpeed);
            return isErr;
        }

        /// <summary>Запись скорости обмена через порт (Holding reg)</summary>
        /// <param name="NewSpeedID">Значения для записи</param>
        /// <returns>Признак ошибки записи скорости обмена через порт</returns>
        internal bool PortSpeed_Write(short NewSpeedID)
        {
            // Запись скорости обмена
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_SPEEDID;
            ushort GroupSizeW = 1;
            bool isErr = true;

            // NewSpeedID goes out as one signed big-endian word.
            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetInt16(0, NewSpeedID);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }
            // ConnSetup and LConn are left untouched by this write.
            if (isErr)
            {   // Вывод ошибки
                OnLog(FileLog_Levels.Error, "[Ax] PortSpeed(W) Error\n");
            }
            return isErr;
        }
        #endregion

        #region PortParity
        /// <summary>Событие четность обмена</summary>
        public event Delegate_EVRIVIK2780Data_CommParity Event_CommParity;

        /// <summary>Вызов вышестоящего обработчика события четности обмена</summary>
        protected virtual void OnCommParity(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_PortParity CommParity)
        {
            // Raised after every PortParity_Read, successful or not.
            if (this.Event_CommParity != null)
            {
                this.Event_CommParity(CommParity);
            }
        }

        /// <summary>Чтение четности обмена через порт (Holding reg)</summary>
        /// <returns>Признак ошибки чтения четности обмена через порт</returns>
        internal bool PortParity_Read()
        {
            // Чтение четности обмена
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_PARITYID;
            ushort GroupSizeW = 1;
            // Shared PortParity group from Data.
            CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_PortParity PortParity = ((EVRIVIK2780Data)this.Data).PortParity;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Xa] PortParity(R) Dump:{0}\n", Dump));

                // Содержимое и результат
                PortParity.Value = Dump.GetUInt16(3, EndianBitConverter.Big);
                PortParity.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[Xa] PortParity(R) Error\n");
                PortParity.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Fires on failure too, with the old Value and a NotReaded state.
            OnCommParity(PortParity);
            return isErr;
        }

        /// <summary>Запись четности обмена через порт (Holding reg)</summary>
        /// <param name="NewParity">Значения для записи</param>
        /// <returns>Признак ошибки записи четности обмена через порт</returns>
        internal bool PortParity_Write(short NewParity)
        {
            // Запись четности обмена
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_PARITYID;
            ushort GroupSizeW = 1;
            bool isErr = true;

            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetInt16(0, NewParity);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }
            // As with the other port settings, the local serial setup is not changed by a
            // successful write.
            if (isErr)
            {   // Вывод ошибки
                OnLog(FileLog_Levels.Error, "[Ax] PortParity(W) Error\n");
            }
            return isErr;
        }
        #endregion

        #region Sn
        /// <summary>Событие серийный номер устройства</summary>
        public event CommunicLib.Devices.Mcu.SerialNumber.Delegate_DeviceData_SerialNumber Event_Data_Sn;

        /// <summary>Вызов вышестоящего обработчика события серийного номера устройства</summary>
        protected virtual void OnSerialNumber(CommunicLib.Devices.Mcu.SerialNumber.DeviceData_SerialNumber Sn)
        {
            // Raised after every SN_Read, with the shared SN group from Data.
            if (this.Event_Data_Sn != null)
            {
                this.Event_Data_Sn(Sn);
            }
        }

        /// <summary>Чтение серийного номера устройства (Holding reg)</summary>
        /// <returns>Признак ошибки чтения серийного номера устройства</returns>
        internal bool SN_Read()
        {
            // Чтение серийного номера устройства
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_SERIALNUM0;
            // Four registers, read with ReadUser41Register instead of the standard
            // holding-register read.
            ushort GroupSizeW = 0x0004;
            CommunicLib.Devices.Mcu.SerialNumber.DeviceData_SerialNumber Sn = ((EVRIVIK2780Data)this.Data).SN;

            // Чтение серийного номера
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadUser41Register, GroupAddr, GroupSizeW);

            // Only a successful reply replaces Sn.RAW; otherwise the old bytes stay.
            if (!isErr)
            {   // Обработка ответа
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] SN(R) Dump:{0}\n", Dump));

                // Содержимое и результат
                Sn.RAW = Dump.GetBlock(3, 16);
                // The bytes are stored undecoded in RAW, and the group is marked Readed.
                Sn.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {   // Вывод ошибки
                OnLog(FileLog_Levels.Error, "[Ax] SN(R) Error\n");
                Sn.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Fires after both outcomes, so handlers check the group state.
            OnSerialNumber(Sn);
            return isErr;
        }

        /// <summary>Запись серийного номера устройства</summary>
        /// <param name="SNraw">Серийный номер устройства</param>
        /// <returns>Признак ошибки записи серийного номера устройства</returns>
        internal bool SN_Write(byte[] SNraw)
        {
            // Запись серийного номера устройства
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_SERIALNUM0;
            ushort GroupSizeW = 0x0004;
            bool isErr = true;

            // The buffer is sized for four registers, eight bytes, before SetRAW copies SNraw into
            // it. The write then uses WriteUser42Register rather than the standard
            // multiple-register write.
            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetRAW(SNraw);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteUser42Register, GroupAddr, GroupSizeW, TxData);
            }
            // Data.SN is not updated; SN_Read must be called to confirm what the device stored.
            if (isErr)
            {   // Вывод ошибки
                OnLog(FileLog_Levels.Error, "[Ax] SN(W) Error\n");
            }
            return isErr;
        }
        #endregion

        #region SensorsType
        /// <summary>Чтение типа датчика токового входа устройства (Holding reg)</summary>
        /// <returns>Признак ошибки чтения типа датчика токового входа устройства</returns>
        internal bool SensorType_Read()
        {
            // Чтение типа датчика токового входа
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_SENSOR_TYPE;  //0x001E
            ushort GroupSizeW = 1;
            // Shared SensorType group from Data.
            CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_SensorsType SensorType = ((EVRIVIK2780Data)this.Data).SensorType;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] SensorTypeRead Dump:{0}\n", Dump));

                // Содержимое и результат
                SensorType.Type = Dump.GetUInt16(3, EndianBitConverter.Big);
                SensorType.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[Xa] SensorType(R) Error\n");
                SensorType.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Raised after both outcomes.
            OnSensorType(SensorType);
            return isErr;
        }

        /// <summary>Запись типа датчика токового входа устройства (Holding reg)</summary>
        /// <returns>Признак ошибки записи типа датчика токового входа устройства</returns>
        public bool SensorType_Write(short NewSensorType)
        {
            // Запись типа датчика
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_SENSOR_TYPE;  // 0x001E
            ushort GroupSizeW = 1;
            bool isErr = true;

            // The new type goes out as one signed big-endian word. This write is public while
            // SensorType_Read is internal.
            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetInt16(0, NewSensorType);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }
            // Data.SensorType is not refreshed here.
            if (isErr)
            {   // Вывод ошибки
                OnLog(FileLog_Levels.Error, "[Ax] SensorType(W) Error\n");
            }
            return isErr;
        }
        #endregion

        #region RunMode
        /// <summary>Чтение рабочего режима (Holding reg)</summary>
        /// <returns>Признак ошибки чтения рабочего режима</returns>
        public bool RunMode_Read()
        {
            // Чтение рабочего режима
            ushort GroupAddr = 31;
            // Register 31 is given as a literal here, and RunMode_Write uses the same literal, so
            // the two must stay equal.
            ushort GroupSizeW = 1;
            // Shared RunMode group from Data.
            CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_RunMode RunMode = ((EVRIVIK2780Data)this.Data).RunMode;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                // The word is read as signed and cast to EVRIVIK2780Data_RunModes without checking
                // that a named value exists.
                OnLog(FileLog_Levels.Debug, string.Format("[Ax] RunMode(R) Dump:{0}\n", Dump));

                // Содержимое и результат
                RunMode.RunMode = (CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_RunModes)Dump.GetInt16(3, EndianBitConverter.Big);
                RunMode.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.Readed);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[AX] RunMode(R) Error\n");
                RunMode.GroupStateNow(CommunicLib.Devices.BaseData.DeviceDataGroupStates.NotReaded);
            }
            // Raised after both outcomes, with the state telling them apart.
            OnRunMode(RunMode);
            return isErr;
        }

        /// <summary>Запись режима работы устройства</summary>
        /// <param name="NewMode">Режим работы устройства</param>
        /// <returns>Признак ошибки записи режима работы устройства</returns>
        public bool RunMode_Write(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_RunModes NewMode)
        {
            // Запись режима работы
            ushort GroupAddr = 31;
            ushort GroupSizeW = 1;
            bool isErr = true;

            // The enum value is narrowed to short and sent as one big-endian word.
            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetInt16(0, (short)NewMode);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }
            // A failure is neither logged nor stored in Data.RunMode; RunMode_Read is the way to
            // confirm the mode.
            return isErr;
        }

        /// <summary>Запись режим работы устройства - От внешнего источника</summary>
        /// <returns>Признак ошибки записи режима работы</returns>
        public bool RunModeEPS_Write()
        {
            // Wrapper that passes External and returns RunMode_Write's error flag unchanged.
            return RunMode_Write(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_RunModes.External);
        }

        /// <summary>Запись режим работы устройства - От батарейки</summary>
        /// <returns>Признак ошибки записи режима работы</returns>
        public bool RunModeBAT_Write()
        {
            // Same wrapper for the Battery mode.
            return RunMode_Write(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_RunModes.Battery);
        }

        /// <summary>Запись режим работы устройства - Тестовый</summary>
        /// <returns>Признак ошибки записи режима работы</returns>
        public bool RunModeTest_Write()
        {
            // Same wrapper for the Test mode; it does not start the test thread.
            return RunMode_Write(CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_RunModes.Test);
        }
        #endregion

        #region LedMode
        /// <summary>Чтение режим работы светодиодов (Holding reg)</summary>
        /// <returns>Признак ошибки чтения</returns>
        public bool LedAll_Read()
        {
            // Чтение режимы работы светодиодов
            ushort GroupAddr = (ushort)EVRIVIK2780_Registers.MOB_REG_LED_MODE_A;  // 0x0100..0x010D
            // Fourteen registers, one per LED.
            ushort GroupSizeW = 14;

            // Запрос чтения холдинга
            bool isErr = (ProtMaster as ModbusRtuMaster).RegisterRead(
                CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, GroupAddr, GroupSizeW);

            if (!isErr)
            {   // Ответ чтения холдинга
                MiscLib.BinaryBuffer.BinaryBuffer Dump =
                    (ProtMaster as ModbusRtuMaster).RegisterReadData(EndianBitConverter.Big);
                OnLog(FileLog_Levels.Detail, string.Format("[Ax] LedAll(R) Dump:{0}\n", Dump));

                // The loop index is both the LED ID and the register offset: LED i is read from
                // byte 3 + 2 * i, so LED 0 from 3 and LED 13 from 29, covering the 28 data bytes
                // of 14 registers. Data.LedMode must have at least 14 entries.
                for (int Ptr = 0; Ptr < GroupSizeW; Ptr++)
                {
                    ((EVRIVIK2780Data)this.Data).LedMode[Ptr].Mode =
                        (EVRIVIK2780Data_LedModes)Dump.GetUInt16(3 + 2 * Ptr, EndianBitConverter.Big);
                    // Handlers receive the shared LedMode element, raised once per LED in index
                    // order before the read returns.
                    this.OnLedMode(Ptr, ((EVRIVIK2780Data)this.Data).LedMode[Ptr]);
                }
                OnLog(FileLog_Levels.Debug, "[Ax] LedAll(R) OK\n");
            }
            else
            {
                // On failure Data.LedMode keeps its old modes and no LED event fires.
                OnLog(FileLog_Levels.Error, "[Ax] LedAll(R) Error\n");
            }
            return isErr;
        }

        /// <summary>Установка режима светодиода (Holding reg)</summary>
        /// <param name="LedID">Идентификатор светодиода устройства</param>
        /// <param name="NewMode">Режим работы светодиода</param>
        /// <returns>Признак ошибки записи</returns>
        public bool LedMode_Write(int LedID, CommunicLib.Devices.EVRIVIK2780.Data.EVRIVIK2780Data_LedModes NewMode)
        {
            // Запись режима светодиода
            ushort GroupAddr = (ushort)((ushort)EVRIVIK2780_Registers.MOB_REG_LED_MODE_A + LedID);
            // Each LED has its own register at LED_MODE_A + LedID, so LedID 4 writes the fifth
            // register.
            ushort GroupSizeW = 1;

            bool isErr = true;

            using (MiscLib.BinaryBuffer.BinaryBuffer TxData = new BinaryBuffer(2 * GroupSizeW, EndianBitConverter.Big))
            {
                // Готовим данные
                TxData.SetUInt16(0, (ushort)NewMode);
                // Запись
                isErr = (ProtMaster as ModbusRtuMaster).RegisterWrite(
                    CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, GroupAddr, GroupSizeW, TxData);
            }

            // Data is updated only in the success branch, after the device has accepted the write.
            if (isErr)
            {   // Вывод ошибки
                OnLog(FileLog_Levels.Error, "[Ax] LedMode(W) Error\n");
            }
            else
            {
                ((EVRIVIK2780Data)this.Data).LedMode[LedID].Mode = NewMode;
                // The same LED event used by LedAll_Read is raised with the requested mode, so
                // listeners handle reads and writes through one path.
                this.OnLedMode(LedID, ((EVRIVIK2780Data)this.Data).LedMode[LedID]);
            }
            return isErr;
        }
        #endregion

        #region Testing device
        /// <summary>Событие тестирующий_Старт</summary>
        public event Delegate_Tester_Start Event_Tester_Start;

        /// <summary>Событие тестирующий_Прогресс</summary>
        public event Delegate_Tester_Value Event_Tester_Value;

        /// <summary>Событие тестирующий_Конец</summary>
        public event Delegate_Tester_End Event_Tester_End;

        /// <summary>Вызов обработчика события Тестирующий_Старт</summary>
        /// <param name="TestID">Идентификатор теста</param>
        /// <param name="TestValue">Отображаемое значение</param>
        protected virtual void OnTesterStart(int TestID, string TestValue)
        {
            // No method in this class calls it; derived classes can raise it through this
            // protected virtual method.
            if (this.Event_Tester_Start != null)
            {
                this.Event_Tester_Start(TestID, TestValue);
            }
        }

        /// <summary>Вызов обработчика события Тестирующий_Прогресс</summary>
        /// <param name="TestID">Идентификатор теста</param>
        /// <param name="TestValue">Отображаемое значение</param>
        /// <param name="Error">Признак ошибки в данный момент</param>
        private void OnTestValue(int TestID, string TestValue, bool Error)
        {
            // Private, so only code in this class can report progress through it.
            if (this.Event_Tester_Value != null)
            {
                this.Event_Tester_Value(TestID, TestValue, Error);
            }
        }

        /// <summary>Вызов обработчика события Тестирующий_Конец</summary>
        /// <param name="TestID">Идентификатор теста</param>
        /// <param name="TestResult">Отображаемый результат теста</param>
        /// <param name="Error">Признак ошибки тестирования</param>
        private void OnTestEnd(int TestID, string TestResult, bool Error)
        {
            // Called from TestThreadBody with the current TestState as the ID.
            if (this.Event_Tester_End != null)
            {
                this.Event_Tester_End(TestID, TestResult, Error);
            }
        }

        #region TestMethods
        /// <summary>
        /// Runs on TestThread. It announces itself by setting TestRunning, then idles in 100 ms
        /// sleeps until TestThreadStop clears the flag.
        /// </summary>
        private void TestThreadBody()
        {
            OnLog(FileLog_Levels.Debug, string.Format(
                "TestThreadBody Start\n"));

            // Предварительная инициализация данных начала теста циклов
            TestRunning = true;
            // The step counter starts from 0 on every run, whether or not TestInit was called.
            TestState = 0;
            bool IsErr = false;

            // Тестовы цикл
            do
            {
                // Each pass sleeps 100 ms, so a stop request is noticed within about that time
                // plus scheduling delay.
                System.Threading.Thread.Sleep(100);
            } while (TestRunning);
            // The end event fires only when IsErr is set, and it reports the current TestState as
            // the ID.
            if (IsErr)
            {
                this.OnTestEnd(this.TestState, "Interrupted ...", true);
            }

            OnLog(FileLog_Levels.Debug, string.Format(
                "TestThreadBody End\n"));
        }

        /// <summary>
        /// Resets the step counter without touching the thread; TestThreadBody also resets it when
        /// it starts.
        /// </summary>
        public void TestInit()
        {
            TestState = 0;
        }

        /// <summary>Запуск фонового потока</summary>
        public void TestThreadStart()
        {
            OnLog(FileLog_Levels.Debug, "TestThreadStarting ...\n");
            // First start creates the thread object.
            if (TestThread == null)
            {
                OnLog(FileLog_Levels.Debug, "TestThreadStart, Thread is null\n");
                TestThread = new System.Threading.Thread(TestThreadBody);
            }
            else
            {
                this.OnLog(FileLog_Levels.Debug, string.Format(
                    "TestThreadStart, ThreadState={0}\n", TestThread.ThreadState));

                // A finished thread cannot be restarted, so a Stopped one is replaced; a thread
                // that is still running is kept as is.
                if (TestThread.ThreadState == System.Threading.ThreadState.Stopped)
                    TestThread = new System.Threading.Thread(TestThreadBody);
            }
            OnLog(FileLog_Levels.Debug, string.Format(
                   "TestThreadStart, ThreadState={0}\n", TestThread.ThreadState));


            // Запуск потока
            if (TestThread.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                // Only an Unstarted thread is started. If the thread is already running, Start is
                // skipped and the wait below returns at once because TestRunning is already true.
                TestThread.Start();
            }

            // Дождаться запуска потока
            while (TestRunning == false)
            {
                // Spins in 10 ms steps until the body has set TestRunning, so this method returns
                // only after the test loop has begun.
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Остановка фонового потока</summary>
        public void TestThreadStop()
        {
            // The stopwatch times the whole stop, which is logged as Tick in milliseconds at the
            // end.
            Stopwatch SW = new Stopwatch(); SW.Start();
            if (TestThread != null)
            {
                OnLog(FileLog_Levels.Debug, string.Format(
                        "TestThreadStop, ThreadState={0}\n", TestThread.ThreadState));
            }

            // Сигнал потоку закончить работу
            this.TestRunning = false;

            // Дождаться останова потока
            if (TestThread != null)
            {
                // Join blocks until TestThreadBody returns, which takes up to one 100 ms sleep
                // after the flag has been cleared.
                TestThread.Join();

                // Подстраховка
                while (TestRunning)
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
            // The tick count shows how long the stop waited for the thread.
            OnLog(FileLog_Levels.Debug, string.Format(
                    "TestThreadStop, Tick={0}\n", SW.ElapsedMilliseconds));
        }
        #endregion
        #endregion
    }
}

namespace CommunicLib.Devices.EVRIVIK2780
{
    #region Events

    /// <summary>
    /// Tester step callbacks for EVRIVIK2780 that use a plain integer step ID.
    /// </summary>
    public delegate void Delegate_Tester_Start(Int32 TestID, String TestCaption);
    /// <summary>
    /// Progress callback: the same step ID, the current display text, and whether the step is
    /// failing at that moment.
    /// </summary>
    public delegate void Delegate_Tester_Value(Int32 TestID, String TestValue, Boolean Error);
    /// <summary>
    /// Completion callback: step ID, final display text and an error flag; TestThreadBody passes
    /// its TestState and a fixed text.
    /// </summary>
    public delegate void Delegate_Tester_End(Int32 TestID, String TestValue, Boolean Error);

    #endregion
}
