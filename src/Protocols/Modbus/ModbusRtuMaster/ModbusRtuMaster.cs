/*
 * Runs a Modbus RTU master over the connection LConn: callers make blocking register reads and
 * writes, a background comm thread sends each request frame, and a byte-by-byte parser builds and
 * checks the slave's reply. RegisterRead and RegisterWrite pass a request to the thread through
 * the Comm_* fields and the Comm_Need flag. They then poll Comm_Begin until the parser or the
 * thread's timeout ends the request, and retry while Comm_Error is set. SendPacket builds the
 * frame with its CRC and resets the receive position; Handler_ModbusRtuParser, attached by
 * ProtStart, fills RcvBuff, sizes the frame with PacketLenComp, checks the CRC and raises the
 * read, write, exception and result events. ProtStart must run before any request, and ProtStop or
 * Dispose stops the thread and detaches the parser.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.Encoding;
using MiscLib.FileLogs;
using CommunicLib.Connections;

namespace CommunicLib.Protocols.Modbus.ModbusRtuMaster
{
    /// <summary>
    /// The boolean results of the request methods follow one rule: true means error and false means
    /// success.
    /// </summary>
    public class ModbusRtuMaster : Protocol
    {
        private readonly bool _disposed = false;
        /// <summary>
        /// Byte order for RegStart and RegCount in request frames, and for the echoed register
        /// count in write replies; defaults to big endian.
        /// </summary>
        private EndianBitConverter _RequestEndian = EndianBitConverter.Big;

        /// <summary>
        /// Handshake flag: a caller sets it after filling the Comm_* fields, and the comm thread
        /// clears it when it takes the request, which releases the caller's wait loop.
        /// </summary>
        private bool Comm_Need = false;
        /// <summary>
        /// True while a request is in flight, from the moment the comm thread takes it until a
        /// matching reply, a send error or the timeout ends it; callers poll it to wait for the
        /// outcome.
        /// </summary>
        private bool Comm_Begin = false;
        /// <summary>
        /// Outcome of the last request, true for error; set by the Async helpers, the comm thread
        /// and the parser, and returned by RegisterRead and RegisterWrite.
        /// </summary>
        private bool Comm_Error = false;
        /// <summary>
        /// Restarted right before each send; the comm thread compares it with CommTimeout.
        /// </summary>
        private readonly Stopwatch Comm_SW = new Stopwatch();
        private byte Comm_Addr = 0;
        private ushort Comm_RegStart = 0;
        private ushort Comm_RegCount = 1;
        /// <summary>
        /// Number of registers the slave's write reply confirms; compared with Comm_RegCount to set
        /// Comm_Error for write requests.
        /// </summary>
        private ushort Comm_RegCountOK = 0;
        private BinaryBuffer Write_Data = new BinaryBuffer();
        private Thread CommThread;
        private bool CommThreadRunEnabled;
        private Modbus_Functions Comm_Fnc;
        /// <summary>
        /// Whole last read reply frame, from the address byte to the CRC, or the last exception
        /// frame; cleared on timeout.
        /// </summary>
        private BinaryBuffer Read_Data { get; set; }
        /// <summary>
        /// Set when a read is queued and cleared when the read fails or RegisterReadData copies the
        /// data, so a second RegisterRead waits for the first caller to collect its result.
        /// </summary>
        private bool Read_DataBusy;
        /// <summary>
        /// Counts consecutive 0x43 bytes that arrive where a reply address is expected; any other
        /// first byte resets it.
        /// </summary>
        private int XmodemCharCount;
        /// <summary>
        /// Collects, as characters, the bytes that could not be framed; flushed to the log at each
        /// line feed (0x0A).
        /// </summary>
        private string Trash { get; set; }
        /// <summary>
        /// Slave address of the last sent frame; a reply whose first byte differs is rejected,
        /// unless this is 0, which accepts any address.
        /// </summary>
        private byte SndAddr;
        /// <summary>
        /// Number of bytes now in RcvBuff, which is also the index of the next byte; reset to 0 at
        /// every frame end, error and new send.
        /// </summary>
        private int RcvPos;
        /// <summary>
        /// 256 bytes, the largest Modbus RTU frame; the parser wraps RcvPos to 0 when it reaches
        /// this size.
        /// </summary>
        private readonly byte[] RcvBuff = new byte[256];
        private DateTime XmodemLastDT = DateTime.MinValue;

        public ModbusRtuMaster()
        {
            ProtocolType = Protocol_Types.ModbusRtu;
            ResponsePacketSizeCheck = true;
            Read_Data = new BinaryBuffer(EndianBitConverter.Big);
        }

        /// <summary>
        /// Reads and writes the same field as _RequestEndian, so a change affects both frame
        /// building and write-reply decoding from the next frame on.
        /// </summary>
        public EndianBitConverter RequestEngian
        {
            get => _RequestEndian;
            set => _RequestEndian = value;
        }

        /// <summary>
        /// When true, the parser does not answer a frame with a valid CRC whose length differs from
        /// what PacketLenComp(Fnc, RegStart, RegCount) expects for the current request.
        /// </summary>
        public bool ResponsePacketSizeCheck { get; set; }

        public event Delegate_ModbusRtuMaster_SendCompleted Event_SendCompleted;
        /// <summary>
        /// Raised at the end of each SendPacket call that builds a frame, whether or not the send
        /// succeeded.
        /// </summary>
        protected virtual void OnSendCompleted()
        {
            Event_SendCompleted?.Invoke();
        }

        public event Delegate_ModbusRtuMaster_ReadRegisters Event_ReadRegisters;
        protected virtual void OnReadRegister(Modbus_Functions Function, ushort RegStart, ushort RegCount, byte[] Data)
        {
            Event_ReadRegisters?.Invoke(Function, RegStart, RegCount, Data);
        }

        public event Delegate_ModbusRtuMaster_WriteRegisters Event_WriteRegisters;
        protected virtual void OnWriteRegister(Modbus_Functions Function, ushort RegStart, ushort RegCount, ushort RegCountOK)
        {
            Event_WriteRegisters?.Invoke(Function, RegStart, RegCount, RegCountOK);
        }

        public event Delegate_ModbusRtuMaster_Exception Event_Exception;
        protected virtual void OnException(Modbus_Functions Function, ushort RegStart, ushort RegCount, BinaryBuffer Data)
        {
            Event_Exception?.Invoke(Function, RegStart, RegCount, Data);
        }

        public event Delegate_ModbusRtuMaster_Result Event_Result;
        /// <summary>
        /// Raised by the parser for the OK, address-error and exception outcomes, and by the comm
        /// thread for Timeout; Data is a raw frame or null.
        /// </summary>
        protected virtual void OnResult(Modbus_CommunicationResult CR, byte[] Data)
        {
            Event_Result?.Invoke(CR, Data);
        }

        /// <summary>
        /// Gets the expected reply length from the function byte and, for read replies, from the
        /// byte count at index 2: address, function, byte count, N data bytes and two CRC bytes
        /// give 5 + N, so a byte count of 4 gives 9. Write echoes are a fixed 8 bytes and exception
        /// replies 5. For an unknown function it returns 0 and also moves all buffered bytes into
        /// Trash and clears RcvPos.
        /// </summary>
        private int PacketLenComp(byte[] Buffer)
        {
            Modbus_Functions mf = (Modbus_Functions)Buffer[1];

            switch (mf)
            {
                case Modbus_Functions.ReadCoils:
                    return 5 + Buffer[2];

                case Modbus_Functions.ReadDiscreteInputs:
                    return 5 + Buffer[2];

                case Modbus_Functions.ReadMultipleHoldingRegisters:
                    return 5 + Buffer[2];

                case Modbus_Functions.ReadInputRegisters:
                    return 5 + Buffer[2];

                case Modbus_Functions.WriteSingleCoil:
                    return 8;

                case Modbus_Functions.WriteSingleRegister:
                    return 8;

                case Modbus_Functions.ReadUser41Register:
                    return 5 + Buffer[2];

                case Modbus_Functions.WriteMultipleHoldingRegisters:
                    return 8;

                case Modbus_Functions.WriteUser42Register:
                    return 8;

                case Modbus_Functions.ReadUser44Register:
                    return 5 + Buffer[2];

                case Modbus_Functions.WriteUser45Register:
                    return 8;

                case Modbus_Functions.ReadUser48Register:
                    return 5 + Buffer[2];

                case Modbus_Functions.ReadUser4ARegister:
                    // Replies to this function are taken as a fixed 15-byte frame, not sized from
                    // a byte count.
                    return 15;

                case Modbus_Functions.ExceptionReadMultipleHoldingRegisters:
                case Modbus_Functions.ExceptionReadInputRegisters:
                case Modbus_Functions.ExceptionWriteSingleCoil:
                case Modbus_Functions.ExceptionWriteMultipleRegister:
                    return 5;

                default:
                    OnLog(FileLog_Levels.Error, string.Format("[MBRM] PacketLenComp unknown Fnc={0} InPos={1}\n", mf, RcvPos));
                    // Buffered bytes are logged as text, line by line, so readable output that is
                    // not Modbus still shows in the log.
                    for (int i = 0; i < RcvPos; i++)
                    {
                        Trash += Convert.ToChar(RcvBuff[i]).ToString();
                        if (RcvBuff[i] == 0x0A)
                        {
                            OnLog(FileLog_Levels.Error, Trash);
                            Trash = "";
                        }
                    }
                    RcvPos = 0;
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Works out the expected reply length from the request instead of the reply: 5 plus the
        /// data bytes the function returns per register, so reading 3 holding registers gives 5 +
        /// 2*3 = 11. Functions not listed return 0, which turns the size check off.
        /// </summary>
        private int PacketLenComp(Modbus_Functions Fnc, ushort RegStart, ushort RegCount)
        {
            switch (Fnc)
            {
                case Modbus_Functions.ReadMultipleHoldingRegisters:
                    return 5 + 2 * RegCount;
                case Modbus_Functions.WriteMultipleHoldingRegisters:
                    return 8;
                case Modbus_Functions.WriteSingleRegister:
                    return 8;
                case Modbus_Functions.ReadUser41Register:
                    // Four bytes per register, so RegCount 2 gives 13.
                    return 5 + 4 * RegCount;
                case Modbus_Functions.WriteUser42Register:
                    return 8;
                case Modbus_Functions.ReadUser44Register:
                    // One byte per register.
                    return 5 + RegCount;
                case Modbus_Functions.WriteUser45Register:
                    return 8;
                case Modbus_Functions.ReadUser48Register:
                    // Eight bytes per register.
                    return 5 + 8 * RegCount;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Called once for each received byte; RcvPos counts the bytes stored so far, and the
        /// switch acts on that count. The first byte is checked against the address and the second
        /// decides whether the function is known. From the third byte on, each byte is tested for a
        /// complete frame, which is then CRC-checked, size-checked and dispatched by function.
        /// </summary>
        private void Handler_ModbusRtuParser(byte BB)
        {
            // The byte is stored before the count is tested, so RcvPos 1 means the address byte
            // has just arrived.
            RcvBuff[RcvPos++] = BB;
            // Wrapping keeps the index inside the 256-byte buffer; the next byte is then taken as
            // the start of a new frame.
            if (RcvPos >= 256) RcvPos = 0;

            switch (RcvPos)
            {
                case 1:
                    // A first byte that does not match the polled address is taken as stray data,
                    // not a reply; with SndAddr 0 any address passes.
                    if (SndAddr != BB && SndAddr != 0)
                    {
                        Trash += Convert.ToChar(BB).ToString();
                        if (BB == 0x0A)
                        {
                            OnLog(FileLog_Levels.Error, Trash);
                            Trash = "";
                        }
                        if (BB == 0x43) //Xmodem C request
                        {
                            XmodemCharCount++;
                            OnLog(FileLog_Levels.Info, 
                                string.Format("[MBRM] Xmodem CharCount={0} Tick={1:0} ...\n", XmodemCharCount, (DateTime.Now - XmodemLastDT).TotalMilliseconds));
                            XmodemLastDT = DateTime.Now;
                        }
                        else
                        {
                            XmodemCharCount = 0;
                        }
                        // Read_Data still holds the previous reply here, so handlers receive that
                        // frame, not the rejected byte.
                        OnResult(Modbus_CommunicationResult.ErrorAddr, Read_Data.GetRAW());
                        // After the reset the next byte is a candidate address again, so the
                        // parser resynchronises one byte at a time.
                        RcvPos = 0;
                    }
                    else
                    {
                        XmodemCharCount = 0;
                    }
                    break;
                case 2:
                    // Index 2 still holds a byte from an earlier frame here, so only the function
                    // byte counts: a result of 0 means an unknown function, whose bytes
                    // PacketLenComp has already moved to Trash.
                    if (PacketLenComp(RcvBuff) <= 0)
                    {
                        RcvPos = 0;
                        break;
                    }

                    // A set high bit marks a Modbus exception reply; Exception is reported here at
                    // once, and again when the complete frame is dispatched.
                    if ((BB & 0x80) > 0)
                    {
                        OnResult(Modbus_CommunicationResult.Exception, null);
                    }
                    break;

                default:
                    // Recomputed for every byte, because the length of a read reply depends on the
                    // byte count that arrives as the third byte; PacketLen > 2 rules out the 0
                    // returned for an unknown function.
                    int PacketLen = PacketLenComp(RcvBuff);
                    if (RcvPos >= PacketLen && PacketLen > 2)
                    {
                        // The CRC covers every byte except the last two; the length is cast to
                        // byte, which holds because the buffer is at most 256 bytes.
                        ushort CRCc = ModbusUtility.CalculateCrc(RcvBuff, (byte)(RcvPos - 2));
                        // The received CRC comes low byte first, the same order SendPacket writes
                        // it in, so the bytes 0x85, 0xDB read as 0xDB85.
                        ushort CRCr = (ushort)(RcvBuff[RcvPos - 2] + 256 * RcvBuff[RcvPos - 1]);
                        if (CRCc != CRCr)
                        {
                            OnLog(FileLog_Levels.Error, string.Format("[MBRM] Parser Error CRC, Packet={0}, PacketLen={1}, CRCc={2:X4}, CRCr={3:X4}\n",
                                HexEncoding.ToString(RcvBuff, 0, RcvPos, true), PacketLen, CRCc, CRCr));
                            // A bad frame is dropped whole and the next byte starts a new one; the
                            // request then ends by timeout unless another valid reply arrives.
                            RcvPos = 0;
                            break;
                        }

                        if (ResponsePacketSizeCheck)
                        {
                            int PackLen = PacketLenComp(Comm_Fnc, Comm_RegStart, Comm_RegCount);
                            // The size check is skipped when both RegStart and RegCount are 0,
                            // for functions with no expected length (0) and for exception replies.
                            // When the check fails the buffer is kept (RcvPos is not reset), so
                            // the frame is never answered and the request ends by timeout.
                            if (PackLen != 0 && (RcvBuff[1] & (byte)Modbus_Functions.Exception) == 0 && RcvPos != PackLen && (Comm_RegStart != 0 || Comm_RegCount != 0))
                            {
                                OnLog(FileLog_Levels.Error, string.Format("[MBRM] Parser Error Packet RcvPos={0} LenComp={1}\n", RcvPos, PackLen));
                                break;
                            }
                        }

                        // Dispatch uses the function byte of the reply, while the Comm_* values
                        // passed to handlers describe the request the thread sent.
                        Modbus_Functions Fnc = (Modbus_Functions)RcvBuff[1];
                        switch (Fnc)
                        {
                            case Modbus_Functions.ReadCoils:
                            case Modbus_Functions.ReadDiscreteInputs:
                            case Modbus_Functions.ReadMultipleHoldingRegisters:
                            case Modbus_Functions.ReadInputRegisters:
                            case Modbus_Functions.ReadUser41Register:
                            case Modbus_Functions.ReadUser44Register:
                            case Modbus_Functions.ReadUser48Register:
                            case Modbus_Functions.ReadUser4ARegister:
                                // The whole frame, address and CRC included, is kept in Read_Data;
                                // callers copy it out with RegisterReadData, which also releases
                                // Read_DataBusy.
                                Read_Data.Clear();
                                Read_Data.SetRAW(RcvBuff, RcvPos);
                                Statistics.Rcv++;
                                // Comm_Error is cleared before Comm_Begin, so a caller that stops
                                // waiting on Comm_Begin already sees the success.
                                Comm_Error = false;
                                Comm_Begin = false;
                                RcvPos = 0;
                                OnLog(FileLog_Levels.Verb, string.Format("[MBRM] Rcv: {0}\n", Read_Data));
                                OnReadRegister(Fnc, Comm_RegStart, Comm_RegCount, Read_Data.GetRAW());
                                OnResult(Modbus_CommunicationResult.OK, Read_Data.GetRAW());
                                break;

                            case Modbus_Functions.WriteSingleCoil:
                                // A single-coil write confirms one item, so the request counts as
                                // failed unless it asked for exactly one.
                                Comm_RegCountOK = 1;
                                Statistics.Rcv++;
                                Comm_Error = Comm_RegCountOK == Comm_RegCount ? false : true;
                                Comm_Begin = false;
                                RcvPos = 0;
                                OnWriteRegister(Fnc, Comm_RegStart, Comm_RegCount, Comm_RegCountOK);
                                OnResult(Modbus_CommunicationResult.OK, Read_Data.GetRAW());
                                break;

                            case Modbus_Functions.WriteSingleRegister:
                                Comm_RegCountOK = 1;
                                Statistics.Rcv++;
                                // Unlike the coil case, Comm_Error is not touched here, so it
                                // keeps the false value it was given when the request was queued.
                                Comm_Begin = false;
                                RcvPos = 0;
                                OnWriteRegister(Fnc, Comm_RegStart, Comm_RegCount, Comm_RegCountOK);
                                OnResult(Modbus_CommunicationResult.OK, Read_Data.GetRAW());
                                break;

                            case Modbus_Functions.WriteMultipleHoldingRegisters:
                            case Modbus_Functions.WriteUser42Register:
                            case Modbus_Functions.WriteUser45Register:
                                // The slave echoes the start address and the quantity, and the
                                // quantity in bytes 4-5 is read in the request byte order: 0x00
                                // 0x03 gives 3 in big endian and 768 in little endian.
                                if (_RequestEndian == EndianBitConverter.Little)
                                    Comm_RegCountOK = (ushort)(256*RcvBuff[5] + RcvBuff[4]);
                                else
                                    Comm_RegCountOK = (ushort)(256 * RcvBuff[4] + RcvBuff[5]);
                                Statistics.Rcv++;
                                // A count that differs from the request marks the write as failed,
                                // and RegisterWrite then retries it.
                                Comm_Error = Comm_RegCountOK == Comm_RegCount ? false : true;
                                Comm_Begin = false;
                                RcvPos = 0;
                                OnWriteRegister(Fnc, Comm_RegStart, Comm_RegCount, Comm_RegCountOK);
                                OnResult(Modbus_CommunicationResult.OK, Read_Data.GetRAW());
                                break;

                            // Exception frames are stored in Read_Data for the handlers, but
                            // Comm_Begin stays set, so a waiting RegisterRead or RegisterWrite
                            // ends through the comm thread's timeout and counts it as an error.
                            case Modbus_Functions.ExceptionReadMultipleHoldingRegisters:
                            case Modbus_Functions.ExceptionReadInputRegisters:
                            case Modbus_Functions.ExceptionWriteMultipleRegister:
                                Read_Data.Clear();
                                Read_Data.SetRAW(RcvBuff, RcvPos);
                                RcvPos = 0;
                                // Byte 2 of an exception reply holds the Modbus exception code.
                                OnLog(FileLog_Levels.Error, string.Format("[MBRM] Exception Code {0}\n", RcvBuff[2]));
                                OnException(Fnc, Comm_RegStart, Comm_RegCount, Read_Data);
                                OnResult(Modbus_CommunicationResult.Exception, null);
                                break;

                            // Reached for functions that PacketLenComp can size but this switch
                            // does not decode, such as ExceptionWriteSingleCoil.
                            default:
                                OnException(Fnc, Comm_RegStart, Comm_RegCount, Read_Data);
                                OnResult(Modbus_CommunicationResult.OK, Read_Data.GetRAW());
                                OnLog(FileLog_Levels.Error, string.Format("[MBRM] Function ({0}) not implemented ...\n", Fnc));
                                break;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Creates the thread only if none is alive, then waits in 10 ms steps until the thread
        /// body sets CommThreadRunEnabled, so the Async helpers see a running thread once this
        /// returns. The caller's culture settings are copied to the new thread.
        /// </summary>
        private void CommThreadStart()
        {
            if (CommThread == null || !CommThread.IsAlive)
            {
                CommThread = new Thread(CommThreadBody)
                {
                    Name = "CommThreadBody",
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                };
                CommThread.Start();
                while (!CommThreadRunEnabled)
                {
                    Thread.Sleep(10);
                }
            }
            OnProtActive(true);
            OnProtStat();
        }

        /// <summary>
        /// Clears the run flag and polls every 50 ms until the thread exits; the body sees the flag
        /// only after its current 100 ms sleep, so stopping takes at least that long plus any send
        /// in progress.
        /// </summary>
        private void CommThreadStop()
        {
            Stopwatch Tick = new Stopwatch();
            Tick.Start();
            OnLog(FileLog_Levels.Debug, "[MBRM] CommThreadStop closing\n");
            CommThreadRunEnabled = false;
            if (CommThread != null)
            {
                while (CommThread.IsAlive)
                {
                    Thread.Sleep(50);
                }
            }
            Tick.Stop();
            OnLog(FileLog_Levels.Debug, string.Format("[MBRM] CommThreadStop Stop Tick={0}\n", Tick.ElapsedMilliseconds));
            OnProtActive(false);
        }

        /// <summary>
        /// Polls about every 100 ms: it takes a queued request, enforces the timeout of the request
        /// in flight and publishes statistics every 2 s. Because of the sleep, a timeout is
        /// detected up to about 100 ms after CommTimeout has passed.
        /// </summary>
        private void CommThreadBody()
        {
            Stopwatch StatTick = new Stopwatch();
            StatTick.Start();
            OnLog(FileLog_Levels.Debug, "[MBRM] CommThreadBody thread starting ...\n");
            // Setting the flag here, inside the thread, is what releases the wait in
            // CommThreadStart.
            CommThreadRunEnabled = true;

            do
            {
                if (Comm_Need)
                {
                    // Comm_Begin is set before Comm_Need is cleared, so a caller released from its
                    // Comm_Need wait finds the request already marked in flight.
                    Comm_Begin = true;
                    Comm_Need = false;
                    if (BurstCount > 0)
                    {
                        SendBurst(BurstCount, BurstByte); //Send Xmit line initialization,
                    }
                    // The delay runs even when no burst is sent, so BurstDelay also spaces out
                    // every request.
                    Thread.Sleep(BurstDelay);
                    // The timeout clock starts before the send, so CommTimeout covers both the
                    // send time and the reply time.
                    Comm_SW.Restart();
                    // SendPacket returns the connection's send result, and true counts as a failed
                    // send: the request ends at once as an error, without waiting for the timeout.
                    if (SendPacket(Comm_Addr, Comm_Fnc, Comm_RegStart, Comm_RegCount, Write_Data))
                    {
                        Comm_Begin = false;
                        Comm_Error = true;
                    }
                }

                if (Comm_Begin)
                {
                    if (Comm_SW.ElapsedMilliseconds >= CommTimeout)
                    {
                        // A timed-out read leaves Read_Data empty, so data from an earlier reply
                        // is not handed out for it.
                        Read_Data.Clear();
                        Comm_Error = true;
                        Comm_Begin = false;
                        OnResult(Modbus_CommunicationResult.Timeout, null);
                    }
                }

                if (StatTick.ElapsedMilliseconds >= 2000)
                {
                    StatTick.Restart();
                    OnProtStat();
                }

                if (LConn != null) if (!LConn.ConnectionIsOpen())
                    {
                    }
                Thread.Sleep(100);
            } while (CommThreadRunEnabled);
            OnLog(FileLog_Levels.Debug, "[MBRM] CommThreadBody thread end ...\n");
        }

        /// <summary>
        /// Stores the burst, timeout and retry settings used by the comm thread and the Register
        /// methods; RetryCount is the number of extra attempts, so Retry 1 allows two sends.
        /// </summary>
        public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
        {
            BurstCount   = BurstCnt;
            BurstDelay   = BurstDly;
            BurstByte    = BurstBte;
            CommTimeout  = CommTout;
            RetryCount   = Retry;
        }

        [Obsolete]
        public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
        {
            // Keeps the shorter signature working, with one retry.
            ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1);
        }

        /// <summary>
        /// Unsubscribing first keeps the parser attached only once when ProtStart runs more than
        /// once. Returns false when a connection is present and true when LConn is null; the thread
        /// starts in both cases.
        /// </summary>
        public override bool ProtStart()
        {
            bool nRV = true;

            OnLog(FileLog_Levels.Debug, "[MBRM] ProtStart\n");

            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_ModbusRtuParser;
                LConn.Event_RX_Byte += Handler_ModbusRtuParser;
                nRV = false;
            }
            CommThreadStart();
            return nRV;
        }

        /// <summary>
        /// The thread is stopped before the parser is detached, so a reply that arrives during the
        /// stop is still parsed.
        /// </summary>
        public override bool ProtStop()
        {
            bool nRV = true;

            OnLog(FileLog_Levels.Debug, "[MBRM] ProtStop\n");

            CommThreadStop();

            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_ModbusRtuParser;
                nRV = false;
            }
            return nRV;
        }

        public override void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// ProtStop runs only when disposing is true, which is what Dispose() passes.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    ProtStop();
                }
            }
        }

        /// <summary>
        /// Sends BurstCount copies of BurstByte ahead of a request; nothing is sent when the
        /// connection is closed, and send exceptions are logged, not thrown.
        /// </summary>
        internal void SendBurst(Int32 BurstCount, byte BurstByte)
        {
            var Burst = new byte[BurstCount];
            for (int i = 0; i < BurstCount; i++)
            {
                Burst[i] = BurstByte;
            }
            if(LConn.ConnectionIsOpen())
            {
                try {
                    LConn.Send(Burst);
                } catch(Exception E) {
                    OnLog(FileLog_Levels.Error, E.Message);
                }
            }
        }

        /// <summary>
        /// Builds one RTU request frame and sends it: address, function, start and count in
        /// _RequestEndian order where the function has them, data for writes, then the CRC low byte
        /// first. Returns the connection's send result, or false when the connection is closed or
        /// the send throws; throws NotImplementedException for functions it cannot build.
        /// </summary>
        public bool SendPacket(byte Addr, Modbus_Functions Function, ushort RegStart, ushort RegCount, BinaryBuffer SendData)
        {
            bool nRV = false;

            using (BinaryBuffer SendBuffer = new BinaryBuffer())
            {
                int SendPos = 0;  //After loop cointain last byte pos
                // Stored so the parser can check the address of the reply.
                SndAddr = Addr;
                switch (Function)
                {
                    case Modbus_Functions.ReadCoils:
                    case Modbus_Functions.ReadDiscreteInputs:
                    case Modbus_Functions.ReadMultipleHoldingRegisters:
                    case Modbus_Functions.ReadInputRegisters:
                    case Modbus_Functions.ReadUser41Register:
                    case Modbus_Functions.ReadUser44Register:
                    case Modbus_Functions.ReadUser48Register:
                    case Modbus_Functions.ReadUser4ARegister:
                        // Eight bytes: address, function, start (2), count (2) and CRC (2); the
                        // CRC covers the first six.
                        SendBuffer.Size = 2 + 2 + 2 + 2; //Addr + CommandByte + RegStartBE + RegCountBE + Crc2B
                        SendBuffer.SetByte(0, SndAddr);
                        SendBuffer.SetByte(1, (byte)Function);
                        SendBuffer.SetUInt16(2, RegStart, _RequestEndian);
                        SendBuffer.SetUInt16(4, RegCount, _RequestEndian);

                        ushort CrcBB = ModbusUtility.CalculateCrc(SendBuffer.GetBlock(0, 6));
                        SendBuffer.SetByte(6, (byte)(CrcBB % 256));
                        SendBuffer.SetByte(7, (byte)(CrcBB / 256));
                        break;

                    case Modbus_Functions.WriteSingleCoil:
                    case Modbus_Functions.WriteSingleRegister:
                        // For a 2-byte value the frame is 8 bytes: address, function, start (2),
                        // value (2) and CRC (2); SendPos ends on the last CRC byte.
                        SendBuffer.Size = 1 + 1 + 2 + SendData.Size + 2; //Addr + CommandByte + RegStartBE + DataByte + Crc2B
                        SendBuffer.SetByte(SendPos++, SndAddr);
                        SendBuffer.SetByte(SendPos++, (byte)Function);
                        SendBuffer.SetUInt16(2, RegStart, _RequestEndian);
                        SendPos += 2;
                        SendBuffer.SetBlock(SendPos, SendData.ToArray());
                        SendPos += (int)SendData.Size;

                        ushort CrcSW = ModbusUtility.CalculateCrc(SendBuffer.GetBlock(0, SendPos));
                        SendBuffer.SetByte(SendPos++, (byte)(CrcSW % 256));
                        SendBuffer.SetByte(SendPos, (byte)(CrcSW / 256));
                        break;

                    case Modbus_Functions.WriteMultipleHoldingRegisters:
                    case Modbus_Functions.WriteUser42Register:
                    case Modbus_Functions.WriteUser45Register:
                        // 9 + N bytes for N data bytes: two registers (N = 4) give 13 bytes, with
                        // the byte count at index 6, data at 7-10 and the CRC at 11-12.
                        SendBuffer.Size = 1 + 1 + 2 + 2 + 1 + SendData.Size + 2; //Addr + CommandByte + RegStartBE + RegCountBE + DataByteCountByte + DataByte(s) + Crc2B
                        SendBuffer.SetByte(0, SndAddr);
                        SendBuffer.SetByte(1, (byte)Function);
                        SendBuffer.SetUInt16(2, RegStart, _RequestEndian);
                        SendBuffer.SetUInt16(4, RegCount, _RequestEndian);
                        SendBuffer.SetByte(6, (byte)SendData.Size);
                        SendBuffer.SetBlock(7, SendData.ToArray());

                        ushort CrcAA = ModbusUtility.CalculateCrc(SendBuffer.GetBlock(0, 7 + (int)SendData.Size));
                        SendBuffer.SetByte(7 + SendData.Size, (byte)(CrcAA % 256));
                        SendBuffer.SetByte(8 + SendData.Size, (byte)(CrcAA / 256));
                        break;

                    default:
                        throw new NotImplementedException(string.Format("[MBRM] SendWritePacket unsuported function {0}\n", Function));
                }

                OnLog(FileLog_Levels.Verb, string.Format("[MBRM] Snd: {0}\n", SendBuffer));

                // Recording the request here also gives direct callers of SendPacket the parser's
                // size check and the right event arguments for this frame.
                Comm_Fnc     = Function;
                Comm_RegStart = RegStart;
                Comm_RegCount = RegCount;
                // The receive buffer is reset before sending, so bytes left over from an earlier
                // frame do not merge with the reply, and a quick reply is not cut by the reset.
                RcvPos = 0;

                if (LConn.ConnectionIsOpen())
                {
                    try
                    {
                        if (SendBuffer.Size > 0)
                            nRV = LConn.Send(SendBuffer.GetRAW());
                        // Counted as sent even when the connection reports a failed send.
                        Statistics.Snd++;
                    }
                    catch (Exception E)
                    {
                        OnLog(FileLog_Levels.Error, "[MBRM] SendPacket LConn.Send Exception " + E.Message + "\n");
                    }
                }
            }
            OnSendCompleted();
            return nRV;
        }

        /// <summary>
        /// Queues a read for the comm thread and returns as soon as the thread has taken it, not
        /// when the reply arrives. Returns true, with nothing queued, when the thread is not
        /// running, a request is already in flight or the connection is closed.
        /// </summary>
        private bool RegisterReadAsync(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount)
        {
            OnLog(FileLog_Levels.Debug, string.Format("[MBRM] RegisterReadAsync A={0:X2} Fnc={1:X2} RegS={2} RegC={3}\n", Addr, (byte)Fnc, RegStart, RegCount));
            if (CommThread == null || !CommThread.IsAlive)
            {
                OnLog(FileLog_Levels.Error, "[MBRM] RegisterReadAsync Thread not running ...\n");
                return true;
            }
            if (Comm_Begin)
            {
                OnLog(FileLog_Levels.Error, "[MBRM] RegisterReadAsync CommBegin ...\n");
                return true;
            }
            if(!LConn.ConnectionIsOpen())
            {
                OnLog(FileLog_Levels.Error, "[MBRM] RegisterReadAsync LCommIsClosed ...\n");
                return true;
            }
            Comm_Addr = Addr;
            Comm_Fnc = Fnc;
            Comm_RegStart = RegStart;
            Comm_RegCount = RegCount;
            // Reads carry no payload; SendPacket does not use SendData for read functions.
            Write_Data = null;
            // Marked busy before queuing, so the data belongs to this read until RegisterReadData
            // releases it.
            Read_DataBusy = true;
            Comm_Need = true;
            while (Comm_Need)
            {
                Thread.Sleep(10);
            }
            return false;
        }

        /// <returns>Error flag</returns>
        public bool RegisterRead(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount)
        {
            // Waits up to 5 s for an earlier caller to collect its read data, logging every 100
            // ms, then goes ahead anyway.
            var TE = Stopwatch.StartNew();
            while (Read_DataBusy)
            {
                OnLog(FileLog_Levels.Error, "[MBRM] RegisterRead Error DataIsBusy\n");
                System.Threading.Thread.Sleep(100);
                if (TE.ElapsedMilliseconds > 5000)
                {
                    OnLog(FileLog_Levels.Error, "[MBRM] RegisterRead Error DataIsBusy Timeut\n");
                    break;
                }
            }
            // TW starts once for the whole call, so the 5 s limit below is shared by all attempts
            // and not reset for each retry.
            Stopwatch TW = Stopwatch.StartNew();
            int Retry = 0;
            do
            {
                if (Retry > 0)
                {
                    OnLog(FileLog_Levels.Error, string.Format("[MBRM] RegisterRead Retry {0}/{1}\n", Retry, RetryCount));
                }
                // A false return only means the request was queued; the outcome arrives through
                // Comm_Error once Comm_Begin drops.
                Comm_Error = RegisterReadAsync(Addr, Fnc, RegStart, RegCount);
                while (Comm_Begin)
                {
                    Thread.Sleep(50);
                    if (TW.ElapsedMilliseconds > 5000)
                    {
                        OnLog(FileLog_Levels.Error, string.Format("[MBRM] RegisterRead, Wait Tickout={0}\n", TW.ElapsedMilliseconds));
                        Comm_Error = true;
                        break;
                    }

                }
            } while (Comm_Error && (Retry++ < RetryCount));

            // On failure Read_DataBusy is released here, because no caller will collect data; on
            // success it stays set until RegisterReadData is called.
            if (Comm_Error)
            {
                Read_DataBusy = false;
                OnLog(FileLog_Levels.Error, string.Format("[MBRM] RegisterRead End Error Tick={0}\n", TW.ElapsedMilliseconds));
            }
            else
            {
                OnLog(FileLog_Levels.Debug, string.Format("[MBRM] RegisterRead End OK Tick={0} Bytes={1}\n", TW.ElapsedMilliseconds, Read_Data.Size));
            }
            return Comm_Error;
        }

        /// <summary>
        /// Copies the stored reply into a new buffer with the given converter and releases
        /// Read_DataBusy, so the next RegisterRead can proceed; the copy holds the whole frame,
        /// address and CRC included.
        /// </summary>
        public BinaryBuffer RegisterReadData(EndianBitConverter Converter)
        {
            BinaryBuffer RV = new BinaryBuffer(Read_Data.GetRAW(), Converter);
            Read_DataBusy = false;
            return RV;
        }

        /// <summary>
        /// Same as the overload above, but the new buffer uses BinaryBuffer's own default byte
        /// order.
        /// </summary>
        public BinaryBuffer RegisterReadData()
        {
            BinaryBuffer RV = new BinaryBuffer(Read_Data.GetRAW());
            Read_DataBusy = false;
            return RV;
        }

        /// <summary>
        /// Write counterpart of RegisterReadAsync, with the same refusal cases and the same wait
        /// for the thread to take the request. Comm_RegCountOK is reset, so a failed or timed-out
        /// write reports 0 confirmed registers.
        /// </summary>
        private bool RegisterWriteAsync(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount, BinaryBuffer Data) //Data = Big Endian
        {
            OnLog(FileLog_Levels.Debug, string.Format("[MBRM] RegisterWriteAsync A={0} Fnc={1:X2} RegS={2} RegC={3} Data={4} ...\n", Addr, (byte)Fnc, RegStart, RegCount, Data));
            if (CommThread == null || !CommThread.IsAlive)
            {
                OnLog(FileLog_Levels.Error, "[MBRM] RegisterWriteAsync Thread not running ...\n");
                return true;
            }
            if (Comm_Begin)
            {
                OnLog(FileLog_Levels.Error, "[MBRM] RegisterWriteAsync CommBegin ...\n");
                return true;
            }
            if (!LConn.ConnectionIsOpen())
            {
                OnLog(FileLog_Levels.Error, "[MBRM] RegisterWriteAsync LConnIsClosed ...\n");
                return true;
            }
            
            Comm_Addr = Addr;
            Comm_Fnc = Fnc;
            Comm_RegStart = RegStart;
            Comm_RegCount = RegCount;
            Write_Data = Data;
            Comm_RegCountOK = 0;
            Comm_Need = true;
            while (Comm_Need)
                Thread.Sleep(10);
            return false;
        }

        /// <summary>
        /// Retries like RegisterRead, up to RetryCount extra attempts, but waits on Comm_Begin with
        /// no time limit of its own, so the comm thread's CommTimeout ends each attempt. Returns
        /// true on error.
        /// </summary>
        public bool RegisterWrite(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegCount, BinaryBuffer RegData)
        {
            Stopwatch Tick = new Stopwatch();
            Tick.Start();
            int Retry = 0;
            do
            {
                Comm_Error = RegisterWriteAsync(Addr, Fnc, RegStart, RegCount, RegData);
                while (Comm_Begin)
                {
                    Thread.Sleep(10);
                }

            } while (Comm_Error && (Retry++ < RetryCount));
            if (Comm_Error)
            {
                // Logs how many registers the slave confirmed against how many were requested,
                // which helps tell a partial write from a timeout.
                OnLog(FileLog_Levels.Error, string.Format("[MBRM] RegisterRetryWrite Error={0} Retry={1} Tick={2} Writed={3} of {4}\n", Comm_Error, Retry, Tick.ElapsedMilliseconds, Comm_RegCountOK, Comm_RegCount));
            }
            else
            {
                OnLog(FileLog_Levels.Debug, string.Format("[MBRM] RegisterRetryWrite Error={0} Retry={1} Tick={2} Writed={3} of {4}\n", Comm_Error, Retry, Tick.ElapsedMilliseconds, Comm_RegCountOK, Comm_RegCount));
            }
            return Comm_Error;
        }

        /// <summary>
        /// Writes one 16-bit value as a 2-byte big-endian payload with RegCount 1; Fnc picks the
        /// frame layout, so WriteSingleRegister sends an 8-byte frame, while
        /// WriteMultipleHoldingRegisters adds a byte count of 2.
        /// </summary>
        public bool RegisterWrite(byte Addr, Modbus_Functions Fnc, ushort RegStart, ushort RegData)
        {
            bool nRV = true;

            using (BinaryBuffer BuffTemp = new BinaryBuffer(2, EndianBitConverter.Big))
            {
                BuffTemp.SetUInt16(0, RegData);
                nRV = RegisterWrite(Addr, Fnc, RegStart, 1, BuffTemp);
            }
            return nRV;
        }
    }
}
