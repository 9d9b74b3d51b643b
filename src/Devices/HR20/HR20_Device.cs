/*
 * Drives an HR20 thermostat over Modbus RTU on a serial line. Regs_Read and Regs_Write wrap the
 * RTU master for every register access, and the monitor, setup and timer sections decode or encode
 * the groups in Data on top of them. Each group read increments the send counter and sets the
 * group to Readed or NotReaded. It raises the group's event even on failure and returns true on
 * error. The background loop reads the monitor whenever its 10-second interval is due, and the XML
 * helpers move setups, timers and monitor records between files and Data without touching the
 * device.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.HR20.Data;
using CommunicLib.Devices.Mcu.McuSetup;

namespace CommunicLib.Devices.HR20
{
    /// <summary>
    /// Termostat HR20 po Modbus RTU: registry viz HR20_Registers. Čtení i zápis vrací false = OK.
    /// </summary>
    public class HR20_Device : RTU.RTU_Device, IModbusMaster, ISerialConn
    {
        /// <summary>Nastavení sériového portu</summary>
        public SerialPortSetup ConnSetup { get; set; }
        /// <summary>Adresa Modbus zařízení</summary>
        public byte CommAddr { get; set; }

        /// <summary>Data zařízení</summary>
        public new HR20Data Data { get { return (HR20Data)base.Data; } set { base.Data = value; } }

        public HR20_Device() : base()
        {
            OnLog(FileLog_Levels.Info, "[HR20.Device] Constructor ...\n");
            // LConn is built first because the RTU master takes it on the next line.
            // ConnectionSetup later casts it to SerialPortConn, which holds because the serial
            // type is chosen here.
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            ProtMaster = new ModbusRtuMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn, CommTimeout = 800, RetryCount = 1 };
            // Assigned before the read interval below, which lives in Data.Master.
            Data = new HR20Data();
            // Monitor se v automatickém režimu čte každých 10 s
            Data.Master.GroupReadInterval = new TimeSpan(0, 0, 10);
        }

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        #region Modbus
        /// <summary>Čtení registrů; null = chyba</summary>
        private BinaryBuffer Regs_Read(string Name, ushort RegAddr, ushort RegCount)
        {
            // RegisterRead also returns true on failure. Returning null works with the callers'
            // using blocks, since using skips Dispose on null.
            if (((ModbusRtuMaster)ProtMaster).RegisterRead(CommAddr, Modbus_Functions.ReadMultipleHoldingRegisters, RegAddr, RegCount))
            {
                OnLog(FileLog_Levels.Error, $"[HR20.Device] {Name}(R) Error\n");
                return null;
            }
            // Every caller decodes from byte offset 3, past the address, function and byte-count
            // bytes of a Modbus read reply.
            BinaryBuffer BB = ((ModbusRtuMaster)ProtMaster).RegisterReadData(EndianBitConverter.Big);
            OnLog(FileLog_Levels.Debug, $"[HR20.Device] {Name}(R) OK, Dump:{BB}\n");
            return BB;
        }

        /// <summary>Zápis registrů Int16</summary>
        private bool Regs_Write(string Name, ushort RegAddr, params short[] Values)
        {
            OnLog(FileLog_Levels.Info, $"[HR20.Device] {Name}(W) {string.Join(",", Values)}\n");
            bool Err;
            using (BinaryBuffer BB = new BinaryBuffer(2 * Values.Length, EndianBitConverter.Big))
            {
                // Each value goes big-endian at byte 2*i; values {300, 5} become 01 2C 00 05 with
                // a register count of 2.
                for (int i = 0; i < Values.Length; i++) BB.SetInt16(2 * i, Values[i]);
                Err = ((ModbusRtuMaster)ProtMaster).RegisterWrite(CommAddr, Modbus_Functions.WriteMultipleHoldingRegisters, RegAddr, (ushort)Values.Length, BB);
            }
            if (Err) OnLog(FileLog_Levels.Error, $"[HR20.Device] {Name}(W) Error\n");
            return Err;
        }
        #endregion

        #region Master
        public event Delegate_HR20Data_Master Event_Data_Master;
        protected virtual void OnMaster(HR20Data_Master Master) { Event_Data_Master?.Invoke(Master); }

        /// <summary>Čtení monitoru: ID, datum a čas, režim, teploty, ventil, baterie, regulace, CSR</summary>
        public bool Master_Read()
        {
            HR20Data_Master M = Data.Master;
            // Counted before the request, so SndCount includes failed reads.
            M.Stat.SndCount++;
            // One block read starting at ID; the decoder below consumes 18 registers (ID, six
            // clock fields, eleven values), the last at byte offset 37.
            using (BinaryBuffer BB = Regs_Read("Master", (ushort)HR20_Registers.ID, (ushort)(HR20_Registers.OverTempTime + 1)))
            {
                if (BB != null)
                {
                    int o = 3;
                    M.ID = BB.GetUInt16(o); o += 2;
                    // Year, month, day, hour, minute and second come from six consecutive
                    // registers and must form a valid date, because the DateTime constructor
                    // throws otherwise and nothing here catches it.
                    M.McuRtt.DTS = new DateTime(BB.GetUInt16(o), BB.GetUInt16(o + 2), BB.GetUInt16(o + 4), BB.GetUInt16(o + 6), BB.GetUInt16(o + 8), BB.GetUInt16(o + 10)); o += 12;
                    M.Mode = (HR20_Data_Modes)BB.GetUInt16(o); o += 2;
                    // Teploty v 1/100 °C, jako u HR20 na sběrnici Telridor
                    M.TempWanted = BB.GetUInt16(o) / 100d; o += 2;
                    M.TempMeasure = BB.GetUInt16(o) / 100d; o += 2;
                    M.Valve = BB.GetInt16(o); o += 2;
                    M.BattMeasure = BB.GetUInt16(o); o += 2;
                    M.Errors = BB.GetUInt16(o); o += 2;
                    M.ControlIsum = BB.GetInt16(o); o += 2;
                    M.ModeWindow = BB.GetInt16(o); o += 2;
                    M.TimerRAW = BB.GetUInt16(o); o += 2;
                    M.McuCsr.RawSR = BB.GetUInt16(o); o += 2;
                    M.OverTempTime = BB.GetUInt16(o);
                    M.GroupStateNow(DeviceDataGroupStates.Readed);
                    M.McuRtt.GroupStateNow(DeviceDataGroupStates.Readed);
                    M.McuCsr.GroupStateNow(DeviceDataGroupStates.Readed);
                    OnLog(FileLog_Levels.Info, $"[HR20.Device] Master(R) {M} Stat {M.Stat}\n");
                }
                else
                {
                    // On failure only the monitor and the clock are marked NotReaded; McuCsr keeps
                    // whatever state it had.
                    M.GroupStateNow(DeviceDataGroupStates.NotReaded);
                    M.McuRtt.GroupStateNow(DeviceDataGroupStates.NotReaded);
                }
            }
            // Both events fire on success and on failure alike, so listeners see the NotReaded
            // state too.
            OnData_McuRtt(M.McuRtt);
            OnMaster(M);
            return M.GroupState != DeviceDataGroupStates.Readed;
        }

        public bool Mode_Write(HR20_Data_Modes NewMode) { return Regs_Write("Mode", (ushort)HR20_Registers.Mode, (short)NewMode); }

        /// <summary>Zápis zadané teploty ve °C (zařízení ji chce v 1/2 °C, jako Telridor HR20One_TempWanted)</summary>
        public bool TempWanted_Write(int NewTemp) { return Regs_Write("TempWanted", (ushort)HR20_Registers.TempWanted, (short)(NewTemp * 2)); }

        /// <summary>Zápis ventilu v %, -1 = automaticky (kalibrace)</summary>
        public bool Valve_Write(short NewValve) { return Regs_Write("Valve", (ushort)HR20_Registers.Valve, NewValve); }

        /// <summary>
        /// An int above 32767 wraps in the short cast but keeps its low 16 bits, so 40000 goes out
        /// as 0x9C40.
        /// </summary>
        public override bool McuCsr_Write(int NewCsr) { return Regs_Write("McuCsr", (ushort)HR20_Registers.McuCsr, (short)NewCsr); }

        /// <summary>
        /// The clock sits inside the monitor block, so reading it rereads the whole block and
        /// raises both the clock and the monitor events.
        /// </summary>
        public override bool McuRtt_Read() { return Master_Read(); }

        public override bool McuRtt_Write(DateTime DTS)
        {
            // Six consecutive registers starting at DateTime_Year, in the same field order that
            // Master_Read decodes.
            return Regs_Write("McuRtt", (ushort)HR20_Registers.DateTime_Year,
                (short)DTS.Year, (short)DTS.Month, (short)DTS.Day, (short)DTS.Hour, (short)DTS.Minute, (short)DTS.Second);
        }

        /// <summary>Přidání záznamu monitoru do souboru HR20_{ID}_{yyyy-MM-dd}.xml</summary>
        public void DataMasterAdd2Xml(HR20Data_Master Master)
        {
            // The file name uses the record's read time and a relative path, so records are split
            // by day into files in the current directory.
            string FileName = $"HR20_{Master.ID}_{Master.GroupReadDT:yyyy-MM-dd}.xml";
            XElement X = new XElement("Master",
                new XAttribute("DTS", Master.GroupReadDT.ToString("s")), new XAttribute("Mode", Master.Mode),
                new XAttribute("TempWanted", Master.TempWanted), new XAttribute("TempMeasure", Master.TempMeasure),
                new XAttribute("Valve", Master.Valve), new XAttribute("Batt", Master.BattMeasure), new XAttribute("Errors", Master.Errors));
            // Each call appends one element and a newline, so the file is a run of Master elements
            // with no single root element.
            File.AppendAllText(FileName, X.ToString() + Environment.NewLine);
        }
        #endregion

        #region Setup (parametry 0x100..)
        public override bool SetupAll_Read()
        {
            bool Err = false;
            // The |= keeps reading after a failure and returns true if any setup failed.
            foreach (DeviceData_Setup Setup in Data.SetupAll) Err |= Setup_Read(Setup);
            return Err;
        }

        public override bool Setup_Read(DeviceData_Setup Setup)
        {
            Setup.Stat.SndCount++;
            using (BinaryBuffer BB = Regs_Read("Setup", Setup.RegStart, 1))
            {
                if (BB != null)
                {
                    // One signed register per setup parameter.
                    Setup.RAW = BB.GetInt16(3);
                    Setup.GroupStateNow(DeviceDataGroupStates.Readed);
                }
                else Setup.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            OnSetup(Setup);
            return Setup.GroupState != DeviceDataGroupStates.Readed;
        }

        public override bool Setup_Write(DeviceData_Setup Setup)
        {
            bool Err = Regs_Write("Setup " + Setup.Name, Setup.RegStart, (short)Setup.RAW);
            // Marked NeedRead whether or not the write succeeded, so the stored RAW counts as
            // unconfirmed until it is read again.
            Setup.GroupStateSet(DeviceDataGroupStates.NeedRead);
            return Err;
        }

        /// <summary>Parametry do souboru *.hr20p (Name a RAW)</summary>
        public void ParamSaveToXml(string FileName, List<DeviceData_Setup> SetupAll)
        {
            // Setups without a RAW value are skipped.
            new XElement("HR20Param", SetupAll.Where(S => S.RAW != null)
                .Select(S => new XElement("Param", new XAttribute("Name", S.Name), new XAttribute("RAW", (short)S.RAW)))).Save(FileName);
        }

        public void ParamLoadFromXml(string FileName, List<DeviceData_Setup> SetupAll)
        {
            foreach (XElement X in XElement.Load(FileName).Elements("Param"))
            {
                DeviceData_Setup Setup = SetupAll.FirstOrDefault(S => S.Name == (string)X.Attribute("Name"));
                // Names not in SetupAll are ignored. Loaded values change only Data and the
                // display, and reach the device only through Setup_Write.
                if (Setup != null) { Setup.RAW = (short)(int)X.Attribute("RAW"); OnSetup(Setup); }
            }
        }
        #endregion

        #region Timer (0x200..0x23F)
        public event Delegate_HR20Data_Timer Event_Data_Timer;
        protected virtual void OnTimer(int Channel, HR20Data_Timer Timer) { Event_Data_Timer?.Invoke(Channel, Timer); }

        public bool Timer_Read(int Channel)
        {
            // Channel indexes TimerAll and also offsets the register from Timer00; for example,
            // channel 5 reads Timer00 + 5. A channel outside the array throws.
            HR20Data_Timer T = Data.TimerAll[Channel];
            T.Stat.SndCount++;
            using (BinaryBuffer BB = Regs_Read("Timer", (ushort)((ushort)HR20_Registers.Timer00 + Channel), 1))
            {
                if (BB != null)
                {
                    T.RAW = BB.GetUInt16(3);
                    T.GroupStateNow(DeviceDataGroupStates.Readed);
                }
                else T.GroupStateNow(DeviceDataGroupStates.NotReaded);
            }
            OnTimer(Channel, T);
            return T.GroupState != DeviceDataGroupStates.Readed;
        }

        public bool Timer_Write(int Channel, ushort NewRAW)
        {
            // The ushort-to-short cast keeps all 16 bits, so 0x0FFF (an unused slot) is sent
            // unchanged.
            return Regs_Write("Timer", (ushort)((ushort)HR20_Registers.Timer00 + Channel), (short)NewRAW);
        }

        /// <summary>Časovače do souboru *.hr20t</summary>
        public void TimerSaveToXml(string FileName, HR20Data_Timer[] TimerAll)
        {
            // Only the channel and RAW are saved, with the channel stored as ID.
            using (StreamWriter SW = new StreamWriter(FileName))
                new XmlSerializer(typeof(HR20Data_TimerSave[])).Serialize(SW, TimerAll.Select(T => new HR20Data_TimerSave() { ID = T.Channel, RAW = T.RAW }).ToArray());
        }

        public void TimerLoadFromXml(string FileName, HR20Data_Timer[] TimerAll)
        {
            HR20Data_TimerSave[] Saved;
            using (StreamReader SR = new StreamReader(FileName))
                Saved = (HR20Data_TimerSave[])new XmlSerializer(typeof(HR20Data_TimerSave[])).Deserialize(SR);
            foreach (HR20Data_TimerSave S in Saved)
            {
                // Each saved ID is used as the index into TimerAll. Loaded timers are marked
                // Readed and shown, but they are not written to the device.
                TimerAll[S.ID].RAW = S.RAW;
                TimerAll[S.ID].GroupStateNow(DeviceDataGroupStates.Readed);
                OnTimer(S.ID, TimerAll[S.ID]);
            }
        }
        #endregion

        /// <summary>Automatické čtení monitoru</summary>
        internal override void ThreadAutomaticBody()
        {
            // The exit flag is cleared on entry, so setting it before the thread starts has no
            // effect; once it is set, the loop ends after its current pass.
            ThreadAutomaticExit = false;
            do
            {
                // Polls every 200 ms, but reads only when the connection is open and the monitor's
                // interval has elapsed (10 s, set in the constructor).
                if (AutomaticEnabled && LConn.ConnectionIsOpen() && Data.Master.GroupReadNeed()) Master_Read();
                Thread.Sleep(200);
            } while (!ThreadAutomaticExit);
        }
    }
}
