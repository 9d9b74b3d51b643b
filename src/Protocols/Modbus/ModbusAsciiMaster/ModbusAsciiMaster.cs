/*
 * Acts as a Modbus ASCII master that reads and writes holding registers over a line connection,
 * and callers block until the slave answers or a timeout ends the exchange. RegisterRead and
 * RegisterWrite hand a request to a background thread through shared Comm_ fields and the
 * Comm_Need flag. The thread sends the frame through SendPacket and times the reply against
 * CommTimeout. Bytes arriving on the connection go to Handler_ModbusAsciiParser, which converts
 * them to binary, checks LRC and address, stores read data, clears Comm_Begin and raises the
 * events. ProtStart must run first so the thread is alive and the handlers are attached, and a
 * successful RegisterRead is followed by RegisterReadData to take the data and release the read
 * buffer.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;

using CommunicLib.Protocols;
using CommunicLib.Connections;

using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.Encoding;
using MiscLib.FileLogs;

namespace CommunicLib.Protocols.Modbus.ModbusAsciiMaster
{
    /// <summary>
    /// Raised at the end of every SendPacket call, whether or not the frame actually went out.
    /// </summary>
    public delegate void Delegate_ModbusRtuMaster_SendCompleted();

    /// <summary>
    /// Data is the whole binary reply frame that passed the size check, not only the register
    /// values.
    /// </summary>
    public delegate void Delegate_ModbusRtuMaster_ReadRegisters(Modbus_Functions Function, ushort RegStart, ushort RegCount, byte[] Data);
    /// <summary>
    /// RegCountOK is the register quantity the slave echoes in its write reply.
    /// </summary>
    public delegate void Delegate_ModbusRtuMaster_WriteRegisters(Modbus_Functions Function, ushort RegStart, ushort RegCount, ushort RegCountOK);

    /// <summary>
    /// For the two exception functions Data holds the received exception frame; for other unhandled
    /// functions it is whatever Read_Data last held.
    /// </summary>
    public delegate void Delegate_ModbusRtuMaster_Exception(Modbus_Functions Function, ushort RegStart, ushort RegCount, BinaryBuffer Data);

    /// <summary>
    /// Data is the binary reply for OK and ErrorAddr results and null for Timeout, DataSizeError
    /// and Exception.
    /// </summary>
    public delegate void Delegate_ModbusRtuMaster_Result(Modbus_CommunicationResult CR, byte[] Data);


    public class ModbusAsciiMaster : Protocol
    {
        #region Events
        public event Delegate_ModbusRtuMaster_SendCompleted Event_SendCompleted;
        protected virtual void OnSendCompleted()
        { Event_SendCompleted?.Invoke(); }

        public event Delegate_ModbusRtuMaster_ReadRegisters Event_ReadRegisters;
        protected virtual void OnReadRegister(Modbus_Functions Function, ushort RegStart, ushort RegCount, byte[] Data)
        { Event_ReadRegisters?.Invoke(Function, RegStart, RegCount, Data); }

        public event Delegate_ModbusRtuMaster_WriteRegisters Event_WriteRegisters;
        protected virtual void OnWriteRegister(Modbus_Functions Function, ushort RegStart, ushort RegCount, ushort RegCountOK)
        { Event_WriteRegisters?.Invoke(Function, RegStart, RegCount, RegCountOK); }

        public event Delegate_ModbusRtuMaster_Exception Event_Exception;
        protected virtual void OnException(Modbus_Functions Function, ushort RegStart, ushort RegCount, BinaryBuffer Data)
        { Event_Exception?.Invoke(Function, RegStart, RegCount, Data); }

        public event Delegate_ModbusRtuMaster_Result Event_Result;
        protected virtual void OnResult(Modbus_CommunicationResult CR, byte[] Data)
        { Event_Result?.Invoke(CR, Data); }
        #endregion

        private Thread CommThread;
        /// <summary>
        /// Set by the thread when it starts and cleared by CommThreadStop; the thread loops while
        /// it is true, and CommThreadStart waits for it to become true.
        /// </summary>
        private bool CommThreadRunEnabled;

        /// <summary>
        /// Request handshake: a caller fills the Comm_ fields and sets Comm_Need, and the comm
        /// thread clears it when it takes the request, which is what the Async methods wait for.
        /// </summary>
        bool Comm_Need = false;
        /// <summary>
        /// True from the moment a request is queued until a matching reply is parsed or the
        /// thread's timeout fires; while it is set, no new request is accepted.
        /// </summary>
        bool Comm_Begin = false;
        /// <summary>
        /// Outcome of the last exchange, set by the parser, the timeout and the wait loops, and
        /// read by RegisterRead and RegisterWrite to decide on a retry.
        /// </summary>
        bool Comm_Error = false;

        /// <summary>
        /// Restarted just before each send; the thread compares it with CommTimeout.
        /// </summary>
        readonly Stopwatch Comm_SW = new Stopwatch();

        byte Comm_Addr = 0;
        Modbus_Functions Comm_Fnc;
        ushort Comm_RegStart = 0;
        /// <summary>
        /// Also sets the expected size of a read reply in the parser and in RegisterRead.
        /// </summary>
        ushort Comm_RegCount = 1;
        ushort Comm_RegCountOK = 0;

        /// <summary>
        /// Holds the last read or exception frame; RegisterReadData copies it out.
        /// </summary>
        private BinaryBuffer Read_Data { get; set; }
        BinaryBuffer Write_Data = new BinaryBuffer();

        /// <summary>
        /// True from a read request until RegisterReadData or a failed RegisterRead clears it;
        /// RegisterRead and RegisterWrite both wait up to 5 s for it to drop before they start.
        /// </summary>
        bool Read_DataBusy;

        /// <summary>
        /// Address of the last sent frame; the parser accepts replies only from it, or from any
        /// address when it is 0.
        /// </summary>
        byte SndAddr;

        //--------------------------------------------------------------------------------
        public ModbusAsciiMaster()
        {
            ProtocolType = Protocol_Types.ModbusAscii;
            // Read data are interpreted big-endian, the Modbus byte order.
            Read_Data = new BinaryBuffer(EndianBitConverter.Big);
        }
        //--------------------------------------------------------------------------------
        public override void Dispose()
        {
            ProtStop();
        }
        //--------------------------------------------------------------------------------
        public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
        {
            BurstCount = BurstCnt;
            BurstDelay = BurstDly;
            BurstByte = BurstBte;
            CommTimeout = CommTout;
            RetryCount = Retry;
        }
        //--------------------------------------------------------------------------------
        [Obsolete]
        public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
        { ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1); }
        //--------------------------------------------------------------------------------
        public override bool ProtStart()
        {
            // Returns true as an error when no connection is set, but the thread is started either
            // way.
            bool Error = true;

            OnLog(FileLog_Levels.Info, "[MBAM] ProtStart\n");
            if (LConn != null)
            {
                // Removing before adding keeps a handler from being attached twice when ProtStart
                // is called again.
                LConn.Event_RX_Bytes -= Handler_ModbusAsciiParser;
                LConn.Event_RX_Bytes += Handler_ModbusAsciiParser;

                LConn.Event_ConnState -= Handler_ConnectStateChange;
                LConn.Event_ConnState += Handler_ConnectStateChange;
                Error = false;
            }
            CommThreadStart();
            return Error;
        }
        //--------------------------------------------------------------------------------
        public override bool ProtStop()
        {
            bool Error = true;

            OnLog(FileLog_Levels.Info, "[MBAM] ProtStop\n");
            // The thread is stopped before the handlers are detached; the result is true only when
            // no connection is set.
            CommThreadStop();
            if (LConn != null)
            {
                LConn.Event_RX_Bytes -= Handler_ModbusAsciiParser;
                LConn.Event_ConnState -= Handler_ConnectStateChange;
                Error = false;
            }
            return Error;
        }
        //--------------------------------------------------------------------------------
        void CommThreadStart()
        {
            // A running thread is reused, so repeated starts don't create a second one.
            if (CommThread == null || CommThread.IsAlive == false)
            {
                CommThread = new Thread(CommThreadBody)
                {
                    Name = "CommThreadBody",
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                };
                CommThread.Start();
                // Waiting for the thread's run flag means a request made right after ProtStart
                // finds the thread alive.
                while(CommThreadRunEnabled == false)
                {
                    Thread.Sleep(10);
                }
            }
            OnProtActive(true);
            OnProtStat();
        }
        //--------------------------------------------------------------------------------
        void CommThreadStop()
        {
            Stopwatch W = new Stopwatch();
            W.Start();

            OnLog(FileLog_Levels.Info, "[MBAM] CommThreadStop closing\n");
            // Clearing the flag lets the thread leave its loop after its current sleep of up to
            // 100 ms; the wait below blocks until it has exited, with no upper limit.
            CommThreadRunEnabled = false;
            if (CommThread != null)
            {
                while (CommThread.IsAlive == true)
                {
                    Thread.Sleep(50);
                }
            }

            W.Stop();
            OnLog(FileLog_Levels.Info, $"[MBAM] CommThreadStop Stop Tick={W.ElapsedMilliseconds}\n");
            OnProtActive(false);
        }
        //--------------------------------------------------------------------------------
        void CommThreadBody()
        {
            Stopwatch W = new Stopwatch();
            W.Start();

            OnLog(FileLog_Levels.Info, "[MBAM] CommThreadBody thread start ...\n");
            CommThreadRunEnabled = true;
            do
            {
                if (Comm_Need)
                {
                    // Comm_Need is cleared before the send, so the waiting Async caller may return
                    // while the frame is still going out; Comm_Begin stays set until the reply.
                    Comm_Begin = true;
                    Comm_Need = false;

                    // The timer starts before the send, so CommTimeout covers sending as well as
                    // waiting.
                    Comm_SW.Restart();
                    SendPacket(Comm_Addr, Comm_Fnc, Comm_RegStart, Comm_RegCount, Write_Data);
                }
                if(Comm_Begin)
                {
                    // Checked once per 100 ms loop, so a timeout fires up to about 100 ms late;
                    // with CommTimeout 500 the check may first pass at about 500 to 600 ms.
                    if(Comm_SW.ElapsedMilliseconds >= CommTimeout)
                    {
                        // Clearing Read_Data here leaves no earlier reply behind for
                        // RegisterReadData after a timeout.
                        Read_Data.Clear();

                        Comm_Error = true;
                        Comm_Begin = false;
                        OnResult(Modbus_CommunicationResult.Timeout, null);
                    }
                }
                // Statistics are reported about every 2 s.
                if (W.ElapsedMilliseconds >= 2000)
                {
                    W.Restart();
                    OnProtStat();
                }
                if (LConn != null)
                {
                    if (LConn.ConnectionIsOpen() == false)
                    {

                    }
                }

                // This sleep sets the polling rate for new requests, timeouts and stopping.
                Thread.Sleep(100);
            }
            while (CommThreadRunEnabled);
            OnLog(FileLog_Levels.Info, "[MBAM] CommThreadBody thread end\n");
        }
        //--------------------------------------------------------------------------------
        private void Handler_ConnectStateChange(LineConnection_Types ConnType, string ConnStr, ConnectionState ConnState)
        {
            switch (ConnState)
            {
                case ConnectionState.Open:
                    break;
                case ConnectionState.Closed:
                    break;
            }
        }
        //--------------------------------------------------------------------------------
        private void Handler_ModbusAsciiParser(byte[] RcvData)
        {
            OnLog(FileLog_Levels.Info, String.Format("[MBAM] DataRcv AsciiLen={0}\n", RcvData.Length));
            OnLog(FileLog_Levels.DetailDebug, String.Format("[MBAM] DataRcv AsciiLen={0} Dump:{1}\n", RcvData.Length, HexEncoding.ToString(RcvData)));

            BinaryBuffer RcvBuffer = new BinaryBuffer();
            // Each received chunk is handled as one complete frame, with the ASCII text converted
            // to binary before any check.
            RcvBuffer.SetRAW(ModbusAscii.Convert2Binary(RcvData));
            OnLog(FileLog_Levels.Info,   String.Format("[MBAM] DataRcv Len={0}\n", RcvBuffer.Size));
            OnLog(FileLog_Levels.DetailDebug, String.Format("[MBAM] DataRcv Len={0} Dump:{1}\n", RcvBuffer.Size, RcvBuffer));

            // For an intact frame, the LRC computed over the whole binary frame, its own LRC byte
            // included, comes out zero.
            if (ModbusUtility.CalculateLrc(RcvBuffer.GetRAW()) == 0)
            {
                OnLog(FileLog_Levels.Info, String.Format("[MBAM] DataRcv LRC OK\n"));
                byte Addr = RcvBuffer.GetByte(0);
                if (SndAddr == Addr || SndAddr == 0)
                {
                    Modbus_Functions Function = (Modbus_Functions)RcvBuffer.GetByte(1);
                    switch (Function)
                    {
                        case Modbus_Functions.ReadMultipleHoldingRegisters:
                            Read_Data.Clear();
                            // Read_Data is refilled from a fresh conversion of the received bytes,
                            // not from RcvBuffer.
                            Read_Data.SetRAW(ModbusAscii.Convert2Binary(RcvData));
                            // A reply for N registers holds address, function, byte count, 2*N
                            // data bytes and the LRC, so 4 + 2*N bytes; RegCount 3 expects 10
                            // bytes.
                            if (Read_Data.Size == 4 + (2 * Comm_RegCount))
                            {
                                Comm_Error = false;
                                Statistics.Rcv++;
                                OnReadRegister(Function, Comm_RegStart, Comm_RegCount, Read_Data.GetRAW());
                                OnResult(Modbus_CommunicationResult.OK, RcvBuffer.GetRAW());
                            }
                            else
                            {
                                Comm_Error = true;
                                OnLog(FileLog_Levels.Error, $"[MBAM] DataRcv ErrorDataSize Fnc03 RegCount={Comm_RegCount} ReadDataSize={Read_Data.Size} Dump={RcvBuffer}\n");
                                OnResult(Modbus_CommunicationResult.DataSizeError, null);
                            }
                            // Comm_Begin is cleared in both branches, so RegisterRead stops
                            // waiting and decides on a retry from Comm_Error.
                            Comm_Begin = false;
                            break;
                        case Modbus_Functions.WriteMultipleHoldingRegisters:
                            // A write reply carries address, function, start and quantity, and the
                            // quantity at offset 4 is read big-endian; replies of 6 bytes or fewer
                            // are ignored, leaving Comm_Begin set until the thread's timeout.
                            if (RcvBuffer.Size > 6)
                            {
                                Comm_RegCountOK = RcvBuffer.GetUInt16(4, EndianBitConverter.Big);
                                Comm_Error = false;
                                Comm_Begin = false;
                                Statistics.Rcv++;
                                OnWriteRegister(Function, Comm_RegStart, Comm_RegCount, Comm_RegCountOK);
                                OnResult(Modbus_CommunicationResult.OK, RcvBuffer.GetRAW());
                            }
                            break;
                        // An exception reply ends the exchange as an error, so the blocking caller
                        // retries or fails.
                        case Modbus_Functions.ExceptionReadMultipleHoldingRegisters:
                        case Modbus_Functions.ExceptionWriteMultipleRegister:
                            Read_Data.Clear();
                            Read_Data.SetRAW(ModbusAscii.Convert2Binary(RcvData));
                            Comm_Error = true;
                            Comm_Begin = false;
                            OnException(Function, Comm_RegStart, Comm_RegCount, Read_Data);
                            OnResult(Modbus_CommunicationResult.Exception, null);
                            break;
                        // Other functions raise both events but leave Comm_Begin and Comm_Error as
                        // they are, so the waiting caller ends on the thread's timeout.
                        default:
                            OnException(Function, Comm_RegStart, Comm_RegCount, Read_Data);
                            OnResult(Modbus_CommunicationResult.OK, RcvBuffer.GetRAW());
                            OnLog(FileLog_Levels.Error, $"[MBAM] Fnc={Function} not implemented ...\n");
                            break;
                    }
                }
                else
                {
                    // A reply from another address is reported but does not end the exchange; the
                    // request still waits for the right slave or the timeout.
                    OnResult(Modbus_CommunicationResult.ErrorAddr, RcvBuffer.GetRAW());
                }
            }
            else
            {
                // A frame with a bad LRC is only logged; the request then ends by timeout unless a
                // good frame follows.
                OnLog(FileLog_Levels.Error, $"[MBAM] DataRcv Error LRC, BinDataSize={RcvBuffer.Size}\n");
            }
            RcvBuffer.Dispose();
        }
        //--------------------------------------------------------------------------------
        public void SendPacket(byte Addr, Modbus_Functions Function, ushort RegStart, ushort RegCount, BinaryBuffer SendData)
        {
            // Stored before the frame is built so the parser can match the reply's address.
            SndAddr = Addr;

            string SendPacket;
            // Only the read and write multiple holding registers functions are built; any other
            // function throws before anything is sent.
            switch (Function)
            {
                case Modbus_Functions.ReadMultipleHoldingRegisters:
                    SendPacket = ModbusAscii.MakePacket03(Addr, RegStart, RegCount);
                    break;
                case Modbus_Functions.WriteMultipleHoldingRegisters:
                    SendPacket = ModbusAscii.MakePacket10(Addr, RegStart, RegCount, SendData);
                    break;
                default:
                    throw new NotImplementedException($"[MBAM] SendWritePacket unsuported function {Function}\n");
            }

            OnLog(FileLog_Levels.DetailDebug, "[MBAM] SendPacket Dump:" + HexEncoding.ToString(System.Text.Encoding.UTF8.GetBytes(SendPacket)) + "\n");

            // With the connection closed nothing is sent and Snd is not counted, yet
            // OnSendCompleted still fires and the request ends by timeout.
            if (LConn.ConnectionIsOpen() == true)
            {
                try
                {
                    if (SendPacket.Length > 0) LConn.Send(SendPacket);
                    Statistics.Snd++;
                }
                catch (Exception e)
                {
                    // A send failure is logged and not rethrown, so the request ends by timeout.
                    OnLog(FileLog_Levels.Error, "[MBAM] SendPacket Exception " + e.Message + "\n");
                }
            }

            OnSendCompleted();
        }
        //--------------------------------------------------------------------------------
        bool RegisterReadAsync(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount)
        {
            // Returns true when the request is refused because the thread isn't running, another
            // exchange is in progress or the connection is closed; otherwise it queues the request
            // and returns false once the thread has taken it.
            Stopwatch W = new Stopwatch();
            W.Start();

            OnLog(FileLog_Levels.Info, String.Format("[MBAM] RegisterReadAsync A={0:X2} Fnc={1:X2} RegS={2} RegC={3} CommThreadState={4} CommBegin={5}\n", Addr, (byte)Fnc, RegStart, RegCount, CommThread?.ThreadState, Comm_Begin));
            if (CommThread == null || CommThread.IsAlive == false)
            {
                OnLog(FileLog_Levels.Error, "[MBAM] RegisterReadAsync Thread not running ...\n");
                return true;
            }

            if (Comm_Begin == true)
            {
                OnLog(FileLog_Levels.Error, "[MBAM] RegisterReadAsync CommBegin ...\n");
                return true;
            }

            if (LConn.ConnectionIsOpen() == false)
            {
                OnLog(FileLog_Levels.Error, "[MBAM] RegisterReadAsync LCommIsClosed ...\n");
                return true;
            }

            if (Comm_Begin)
            {
                OnLog(FileLog_Levels.Warning, "[MBAM] RegisterReadAsync Wait Another CommBegin ...\n");
                while (Comm_Begin == true)
                {
                    Thread.Sleep(10);
                    if (W.ElapsedMilliseconds > 5000)
                    {
                        OnLog(FileLog_Levels.Error, $"[MBAM] RegisterReadAsync Wait Another CommBegin Tickout={W.ElapsedMilliseconds} ...\n");
                        Comm_Error = true;
                        return true;
                    }
                }
            }

            // Comm_Begin is set here as well as by the thread, so any other caller is refused from
            // this point.
            Comm_Begin = true;
            Comm_Addr = Addr;
            Comm_Fnc = Fnc;
            Comm_RegStart = RegStart;
            Comm_RegCount = RegCount;
            // Reads carry no payload; SendPacket passes Write_Data only to the write frame.
            Write_Data = null;

            Read_DataBusy = true;

            // The thread picks this up within about 100 ms and clears it, which ends the wait
            // below.
            Comm_Need = true;
            while (Comm_Need == true)
            {
                Thread.Sleep(10);
            }
            return false;
        }
        //--------------------------------------------------------------------------------
        public bool RegisterRead(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount)
        {
            // Blocks until the read finishes and returns true on error; on success the caller
            // fetches the data with RegisterReadData, which also clears Read_DataBusy.
            Stopwatch SW = Stopwatch.StartNew();
            bool Error = false;

            // Waits up to 5 s for an earlier read's data to be collected, then goes on anyway.
            while(Read_DataBusy)
            {
                Thread.Sleep(50);
                if(SW.ElapsedMilliseconds > 5000)
                {
                    OnLog(FileLog_Levels.Error, "[MBAM] RegisterRead Error DataIsBusy Timeut\n");
                    break;
                }
            }
            if (Error) { OnLog(FileLog_Levels.Error, $"[MBAM] RegisterRead Warning DataIsBusy Tick={SW.ElapsedMilliseconds}\n"); }

            SW = Stopwatch.StartNew();
            Error = false;
            // Waits up to 5 s for any exchange still in progress.
            while (Comm_Begin)
            {
                Thread.Sleep(50);
                if (SW.ElapsedMilliseconds > 5000)
                {
                    OnLog(FileLog_Levels.Error, "[MBAM] RegisterRead Error CommBegin Timeut\n");
                    break;
                }
            }
            if (Error) { OnLog(FileLog_Levels.Error, $"[MBAM] RegisterRead Warning CommBegin Tick={SW.ElapsedMilliseconds}\n"); }

            // W is not restarted between attempts, so all attempts share one 5 s budget; once it
            // is spent, each further attempt waits only one 50 ms sleep.
            Stopwatch W = Stopwatch.StartNew();
            int Retry = 0;
            // Retry++ < RetryCount allows up to RetryCount + 1 attempts: with RetryCount 2 the
            // test passes at Retry 0 and 1 and fails at 2, giving three sends.
            do
            {
                if (Retry > 0)
                {
                    OnLog(FileLog_Levels.Error, $"[MBAM] RegisterRead Retry {Retry}/{RetryCount}\n");
                }
                // A refused request counts as an error, so the loop below ends at once and a
                // retry follows.
                if (RegisterReadAsync(Addr, Fnc, RegStart, RegCount)) Comm_Error = true;
                while (Comm_Begin == true)
                {
                    Thread.Sleep(50);
                    if (W.ElapsedMilliseconds > 5000)
                    {
                        OnLog(FileLog_Levels.Error, $"[MBAM] RegisterRead, Wait Tickout={W.ElapsedMilliseconds}\n");
                        Comm_Error = true;
                        break;
                    }
                }
            } while (Comm_Error == true && Retry++ < RetryCount);

            // Clearing Read_DataBusy on failure keeps the next RegisterRead or RegisterWrite from
            // waiting 5 s for data that will not be collected.
            if (Comm_Error == true)
            {
                Read_DataBusy = false;
                OnLog(FileLog_Levels.Warning, $"[MBAM] RegisterRead End Error Tick={W.ElapsedMilliseconds}\n");
                return Comm_Error;
            }

            // The size is checked against the same 4 + 2*N rule as the parser; a mismatch makes
            // the result an error but leaves Read_DataBusy set.
            if (Read_Data.Size != 4 + (2 * Comm_RegCount))
            {
                OnLog(FileLog_Levels.Error, $"[MBAM] RegisterRead Len={Read_Data.Size} != {4 + (2 * Comm_RegCount)}\n");
                Comm_Error = true;
            }

            OnLog(FileLog_Levels.Info, $"[MBAM] RegisterRead End OK Tick={W.ElapsedMilliseconds} Bytes={Read_Data.Size}\n");

            return Comm_Error;
        }
        //--------------------------------------------------------------------------------
        public BinaryBuffer RegisterReadData(EndianBitConverter Converter)
        {
            // Copies the stored frame into a new buffer with the given converter and releases
            // Read_DataBusy; the bytes are the same ones that passed the 4 + 2*N size check.
            BinaryBuffer RD = new BinaryBuffer(Read_Data.GetRAW(), Converter);
            Read_DataBusy = false;
            return RD;
        }
        //--------------------------------------------------------------------------------
        public BinaryBuffer RegisterReadData()
        {
            // Same copy and release as the overload above, without choosing a converter.
            BinaryBuffer RD = new BinaryBuffer(Read_Data.GetRAW());
            Read_DataBusy = false;
            return RD;
        }
        //--------------------------------------------------------------------------------
        bool RegisterWriteAsync(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount, BinaryBuffer Data)
        {
            // Same refusal checks and handshake as RegisterReadAsync, except that Write_Data
            // carries the values for the frame and Read_DataBusy is not set.
            Stopwatch W = new Stopwatch();
            W.Start();

            OnLog(FileLog_Levels.Info, $"[MBAM] RegisterWriteAsync A={Addr} Fnc={Fnc:X} RegS={RegStart} RegC={RegCount} Data={Data} ...\n");
            if (CommThread == null || CommThread.IsAlive == false)
            {
                OnLog(FileLog_Levels.Error, "[MBAM] RegisterWriteAsync Thread not running ...\n");
                return true;
            }

            if (Comm_Begin == true)
            {
                OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWriteAsync CommBegin ...\n");
                return true;
            }

            if (LConn.ConnectionIsOpen() == false)
            {
                OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWriteAsync LConnIsClosed ...\n");
                return true;
            }

            if (Comm_Begin == true)
            {
                OnLog(FileLog_Levels.Warning, "[MBAM] RegisterWriteAsync Another CommBegin ...\n");
                while (Comm_Begin == true)
                {
                    Thread.Sleep(10);
                    if (W.ElapsedMilliseconds > 5000)
                    {
                        OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWriteAsync Another CommBegin Tickout={W.ElapsedMilliseconds} ...\n");
                        Comm_Error = true;
                        return true;
                    }
                }
            }

            Comm_Begin = true;
            Comm_Addr = Addr;
            Comm_Fnc = Fnc;
            Comm_RegStart = RegStart;
            Comm_RegCount = RegCount;
            Write_Data = Data;
            Comm_Need = true;
            while (Comm_Need == true) Thread.Sleep(10);
            return false;
        }
        //--------------------------------------------------------------------------------
        public bool RegisterWrite(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount, BinaryBuffer Data)
        {
            // Blocks until the write is confirmed or all attempts fail, and returns true on error;
            // Comm_RegCountOK in the final log is the quantity echoed by the slave.
            Stopwatch SW = Stopwatch.StartNew();
            bool Error = false;

            // Waits up to 5 s for data of an earlier read to be collected, so a write does not
            // overlap a pending read.
            while (Read_DataBusy)
            {
                Error = true;
                Thread.Sleep(50);
                if (SW.ElapsedMilliseconds > 5000)
                {
                    OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWrite Error DataIsBusy Timeut\n");
                    break;
                }
            }
            if (Error) { OnLog(FileLog_Levels.Warning, $"[MBAM] RegisterWrite Warning DataIsBusy Tick={SW.ElapsedMilliseconds}\n"); }

            SW = Stopwatch.StartNew();
            Error = false;
            // Waits up to 5 s for any exchange still in progress.
            while (Comm_Begin)
            {
                Thread.Sleep(50);
                if (SW.ElapsedMilliseconds > 5000)
                {
                    OnLog(FileLog_Levels.Error, "[MBAM] RegisterWrite Error CommBegin Timeut\n");
                    break;
                }
            }
            if (Error) { OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWrite Warning CommBegin Tick={SW.ElapsedMilliseconds}\n"); }

            // As in RegisterRead, one 5 s budget covers all attempts, and there are up to
            // RetryCount + 1 of them.
            Stopwatch W = new Stopwatch();
            W.Start();

            int Retry = 0;
            do
            {
                if (RegisterWriteAsync(Addr, Fnc, RegStart, RegCount, Data)) Comm_Error = true;
                while (Comm_Begin == true)
                {
                    Thread.Sleep(50);
                    if (W.ElapsedMilliseconds > 5000)
                    {
                        OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWrite, Wait Tick={W.ElapsedMilliseconds}\n");
                        Comm_Error = true;
                        break;
                    }
                }
                // Each failed attempt is logged with its retry number before the loop decides
                // whether to send again.
                if (Comm_Error == true)
                {
                    OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWrite Error {Retry}/{RetryCount}\n");
                }
            }
            while (Comm_Error == true && Retry++ < RetryCount);

            if (Comm_Error == true)
            {
                OnLog(FileLog_Levels.Error, $"[MBAM] RegisterWrite End Error Tick={W.ElapsedMilliseconds} Writed={Comm_RegCountOK} of {Comm_RegCount} ...\n");
            }
            else
            {
                OnLog(FileLog_Levels.Info, $"[MBAM] RegisterWrite End OK Tick={W.ElapsedMilliseconds} Writed={Comm_RegCountOK} of {Comm_RegCount} ...\n");
            }
            return Comm_Error;
        }
    }
}
