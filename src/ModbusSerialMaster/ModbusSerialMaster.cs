/*
 * Runs a Modbus RTU master over the serial connection assigned to SConn. A caller posts one read
 * or write by filling the request fields and raising Read_Need or Write_Need. A background loop
 * sends an optional burst of filler bytes, waits BurstDelay, sends the request built by SendPacket
 * and times out replies that do not arrive. After Start subscribes ModbusParser, received bytes go
 * to it one by one; it sizes the frame from the function code, checks the CRC, raises events and
 * clears Read_Begin or Write_Begin to release blocking calls. Packet and byte counters are
 * reported about once a second.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data;
using System.Diagnostics;

using MiscLib;
using MiscLib.Conversion;
using MiscLib.BinaryBuffer;
using MiscLib.Terminal;
using MiscLib.Encoding;
using CommunicLib.ModbusMaster;
using CommunicLib.Protocols.Modbus;
using CommunicLib.SerialConnection;

namespace CommunicLib.ModbusSerialMaster
{
    /// <summary>
    /// A read and a write may both be posted, but the loop never starts one while the other is
    /// awaiting its reply, so the shared receive buffer serves one request at a time.
    /// </summary>
    public class ModbusSerialMaster
    {
        /// <summary>
        /// The buffer and the InPos index belong to each instance, so every instance keeps its own receive frame.
        /// The parser rejects any frame length of 256 or more before reading past the end.
        /// </summary>
        private readonly byte[] InBuff = new byte[256];

        //------------------------------------------------------------------
        // Layer Connetions
        public SerialConnect SConn { get; set; }
        /// <summary>
        /// Updated by the send paths and the parser, and reported through Event_CommStat.
        /// </summary>
        public int PacketSnd { get; internal set; }
        public int PacketRcv { get; internal set; }
        public int BytesSnd { get; internal set; }
        public int BytesRcv { get; internal set; }
        /// <summary>
        /// Milliseconds slept before every request, even when BurstCount is 0 and no burst is sent.
        /// </summary>
        public int BurstDelay { get; set; }
        public int BurstCount { get; set; }
        public byte BurstByte { get; set; }
        /// <summary>
        /// Timeouts are in milliseconds and are measured from just before the request packet is
        /// sent, after the burst and delay.
        /// </summary>
        public int Read_Timeout { get; set; }         // Timeout for read response
        public int Write_Timeout { get; set; }        // Timeout for write response
        //------------------------------------------------------------------
        // Threading
        private Thread CommThread;
        private bool CommRunEnabled;
        //------------------------------------------------------------------
        // Events
        public event Delegate_TerminalMessage Event_Message;
        public event Delegate_ModbusSerialMaster_ReadRegisters Event_ReadRegisters;
        public event Delegate_ModbusSerialMaster_WriteRegisters Event_WriteRegisters;
        public event Delegate_ModbusSerialMaster_Exception Event_Exception;
        public event Delegate_ModbusSerialMaster_Timeout Event_Timeout;
        public event Delegate_ModbusSerialMaster_Result Event_Result;
        public event Delegate_ModbusSerialMaster_ConnectionChange Event_ConnectionChange;
        public event Delegate_ModbusSerialMaster_CommunicationStat Event_CommStat;
        //------------------------------------------------------------------
        readonly Color MBM_ColorOK = Color.DarkOrange;
        readonly Color MBM_ColorError = Color.Red;
        /// <summary>
        /// Messages whose level is at or below this value are passed on; see ModBUS_Message.
        /// </summary>
        public MBM_MessageLevel MessageLevel = MBM_MessageLevel.Info;

        /// <summary>
        /// Taken just before a request is sent and used only to report elapsed time.
        /// </summary>
        private DateTime Read_DT;
        private DateTime Write_DT;

        /// <summary>
        /// Address of the last request; the parser drops a reply whose first byte differs, unless
        /// this is 0.
        /// </summary>
        private byte SndAddr;

        //------------------------------------------------------------------
        // Read Holding registers values
        private bool Read_Need = false;                                                  // Read need Activate Read_Begin
        private readonly Stopwatch Read_SW = new Stopwatch();
        private bool Read_Begin = false;                                                 // Read server request
        private bool Read_Error = false;                                                 // Read Error
        private ModbusFunctions Read_Fnc = ModbusFunctions.ReadHoldingRegister;          // Read Modbus function
        private byte Read_Addr = 0;                                                      // Read Modbus device address
        private ushort Read_RegStart = 0;                                                // Read Modbus Start register
        private ushort Read_RegCount = 1;                                                // Read Modbus Registers Count
        /// <summary>
        /// After a valid read reply it holds the whole frame, CRC included.
        /// </summary>
        public BinaryBuffer Read_Data = new BinaryBuffer();                              // Read Modbus Data Brofer

        //------------------------------------------------------------------
        private bool Write_Begin = false;                                            
        private ModbusFunctions Write_Fnc = ModbusFunctions.WriteMultipleRegister;   
        private byte Write_Addr = 0;                                                 
        private ushort Write_RegStart = 0;                                           
        private ushort Write_RegCount = 1;                                           
        /// <summary>
        /// Register count echoed by the device in a write reply.
        /// </summary>
        private ushort Write_RegCountOK = 0;                                        
        private readonly Stopwatch Write_SW = new Stopwatch();                           
        private bool Write_Need = false;                                             
        /// <summary>
        /// Payload bytes for a write; SendPacket needs them non-null for write functions.
        /// </summary>
        private byte[] Write_Data = null;                                            
        /// <summary>
        /// True after a timeout, a send exception or an echoed count that differs from the
        /// requested one.
        /// </summary>
        public bool Write_Error = false;                                         




        public ModbusSerialMaster()
        {
            // Big-endian so register values are read high byte first, as Modbus transmits them.
            Read_Data.Converter = EndianBitConverter.Big;
        }

        protected virtual void ModBUS_Message(MBM_MessageLevel ML, Color CC, String MM)
        {
            {
                // Uses the enum order None, Error, Warning, Progress, Info; with MessageLevel set
                // to Error, Error messages pass and Progress and Info are dropped.
                if (ML <= MessageLevel)
                {
                    Event_Message?.Invoke(CC, MM);
                }
            }
        }




        public void Start()
        {
            ModBUS_Message(MBM_MessageLevel.Info, MBM_ColorOK, "MBSM Start");
            // SConn must be set first; each Start adds one more handler, so calling it twice
            // without Stop parses every byte twice.
            SConn.Event_RX_Byte += ModbusParser;
        }
        public void Stop() 
        {
            ModBUS_Message(MBM_MessageLevel.Info, MBM_ColorOK, "MBSM Stop");
            SConn.Event_RX_Byte -= ModbusParser;
        }

        //------------------------------------------------------------------
        // Modbus RTU Parser
        private int PacketLenComp(Byte[] Buffer)
        {
            int L;

            // Returns the expected total frame length from the function code at index 1 and, for
            // reads, the byte count at index 2.
            switch (Buffer[1])
            {
                // Address, function, count, data and CRC; a byte count of 4 gives 3 + 4 + 2 = 9.
                case (byte)ModbusFunctions.ReadInputStatus: L = 3 + Buffer[2] + 2; break;
                case (byte)ModbusFunctions.ReadHoldingRegister: L = 3 + Buffer[2] + 2; break;
                case (byte)ModbusFunctions.ReadUser41Register: L = 3 + Buffer[2] + 2; break;
                // Address, function, start register, register count and CRC, 8 bytes.
                case (byte)ModbusFunctions.WriteMultipleRegister: L = 3 + 3 + 2; break;
                case (byte)ModbusFunctions.WriteUser42Register: L = 3 + 3 + 2; break;
                // Fixed replies of 14 and 17 bytes.
                case (byte)ModbusFunctions.ReadUser48Register: L = 3 + 9 + 2; break;
                case (byte)ModbusFunctions.ReadUser4ARegister: L = 3 + 12 + 2; break;

                // Exception codes give address, function, exception code and CRC. Other function
                // codes with no case here, including ReadInputRegister, return 0. The parser then
                // takes the frame as complete at its fourth byte.
                default:
                    // Any code with the high bit set is sized as an exception reply of 5 bytes.
                    if ((Buffer[1] & (byte)ModbusFunctions.Exception) != 0)
                    {
                        L = 3 + 2;
                        break;
                    }
                    Event_Message?.Invoke(Color.Red, String.Format("ModubusSerialMaster:PacketLenComp unknown Fnc={0}\n", Buffer[1].ToString("X")));
                    L = 0;
                    break;
            }

            return L;
        }



        /// <summary>
        /// Next write index and count of bytes stored; SendPacket and every accepted or rejected
        /// frame reset it to 0.
        /// </summary>
        private byte InPos = 0;
        private void ModbusParser(byte BB) 
        {
            String SS="";
            // The byte is stored before any check, so InPos equals the number of bytes received.
            InBuff[InPos ++] = BB;
            BytesRcv++;
            switch (InPos)
            {
                // Addr Control Byte
                case 1:
                    // Check Address
                    if ((SndAddr != BB)&&(SndAddr != 0))
                    {
                        // The first byte must match SndAddr unless SndAddr is 0; a mismatch
                        // discards it and reports ErrorAddr.
                        SS = String.Format("MB2 Parse SndAddr={0} RCV={1}",SndAddr,BB);
                        ModBUS_Message(MBM_MessageLevel.Error, Color.Red, SS);
                        Event_Result?.Invoke(MBM_CommunicationResult.ErrorAddr);
                        InPos = 0;
                    }
                    break;

                // Function Control Byte
                case 2:
                    // Modbus Exception Response
                    if (((byte)ModbusFunctions.Exception & BB) > 0)
                    {
                        // Reports Exception at once but keeps assembling; the frame is finished in
                        // the exception branch below.
                        Event_Result?.Invoke(MBM_CommunicationResult.Exception);
                    }
                    break;

                // Count Control Byte
                case 3:
                    // The byte count is only needed later by PacketLenComp.
                    break;

                // Rest of Packet after Size

                default:
                    // Recomputed on each byte from the fourth on; a ReadHoldingRegister reply with
                    // byte count 4 completes at InPos 9.
                    int PktLen = PacketLenComp(InBuff);
                    // Only read replies with a byte count of 251 or more reach 256 (3 + 251 + 2)
                    // and are rejected.
                    if (PktLen >= InBuff.Length)
                    {
                        SS = String.Format("MBSM Parser Error PacketLen={0}\n", PktLen);
                        ModBUS_Message(MBM_MessageLevel.Error, MBM_ColorError, SS);
                        InPos = 0;
                    }
                    else if (InPos >= PktLen)
                    {
                        // Does Packet complete
                        ushort CRCc = ModbusUtility.CalculateCrc(InBuff, (byte)(InPos - 2));
                        // The CRC is computed over all but the last two bytes, and the received
                        // CRC is read low byte first: trailing bytes 12 34 give 0x3412.
                        ushort CRCr = (ushort)((InBuff[InPos - 1] * 256) + InBuff[InPos - 2]);
                        if (CRCc == CRCr)
                        {
                            switch (InBuff[1])
                            {
                                case (byte)ModbusFunctions.ReadInputStatus:
                                case (byte)ModbusFunctions.ReadHoldingRegister:
                                case (byte)ModbusFunctions.ReadInputRegister:
                                case (byte)ModbusFunctions.ReadUser41Register:
                                case (byte)ModbusFunctions.ReadUser48Register:
                                case (byte)ModbusFunctions.ReadUser4ARegister:
                                    // The event gets the start and count of the request, not
                                    // values parsed from the reply.
                                    Read_Data.Clear();
                                    Read_Data.SetRAW(InBuff, InPos);
                                    Event_ReadRegisters?.Invoke((ModbusFunctions)InBuff[1], Read_RegStart, Read_RegCount, Read_Data.GetRAW());
                                    Event_Result?.Invoke(MBM_CommunicationResult.OK);

                                    PacketRcv ++;
                                    Read_Error = false;
                                    Read_Begin = false;
                                    InPos = 0;
                                    break;

                               case (byte)ModbusFunctions.WriteMultipleRegister:
                               case (byte)ModbusFunctions.WriteUser42Register:

                                    // Echoed register count, big-endian at indexes 4 and 5; 00 02
                                    // gives 2.
                                    Write_RegCountOK = (ushort)((InBuff[4] * 256) + InBuff[5]);


                                    Event_WriteRegisters?.Invoke((ModbusFunctions)InBuff[1], Write_RegStart, Write_RegCount, Write_RegCountOK);
                                    Event_Result?.Invoke(MBM_CommunicationResult.OK);

                                    PacketRcv ++;
                                    // A count different from the requested one marks an error even
                                    // though Event_Result already reported OK.
                                    if(Write_RegCountOK == Write_RegCount)
                                        Write_Error = false;
                                    else
                                        Write_Error =true;
                                    Write_Begin = false;
                                    InPos = 0;
                                    break;
                                // Exception modbus Packet
                                // Addr FC=82 ExceptionCode LCRC HCRC
                                case (byte)ModbusFunctions.ExceptionReadInputRegister:
                                    // Only 0x82 is handled here, and it clears neither Read_Begin
                                    // nor Write_Begin, so a blocked call still ends through the
                                    // timeout; other exception codes fall to default and are
                                    // dropped.
                                    Read_Data.Clear();
                                    Read_Data.SetRAW(InBuff, InPos);
                                    Event_Exception?.Invoke((ModbusFunctions)InBuff[1], Read_RegStart, Read_RegCount, Read_Data);
                                    Event_Result?.Invoke(MBM_CommunicationResult.OK);
                                    InPos = 0;
                                    break;

                                default:
                                    // Other function codes with a valid CRC are discarded, and any
                                    // pending request waits for its timeout.
                                    InPos = 0;
                                    break;
                            }
                        }
                        else
                        {
                            SS = String.Format("MBSM Parser Error CRC, Packet={0}, PacketLen={1}, CRCc={2}, CRCr={3}\n", 
                                HexEncoding.ToString(InBuff, 0, InPos, true), 
                                PktLen, 
                                CRCc.ToString("X"), 
                                CRCr.ToString("X"));
                            ModBUS_Message(MBM_MessageLevel.Error, MBM_ColorError, SS);
                            // A CRC failure leaves the pending flags set, so the request ends
                            // through the timeout.
                            InPos = 0;
                        }
                    }
                    break;
            }
        }

        //------------------------------------------------------------------
        // Thread Work
        private void CommThreadStart()
        {
            // Only one loop thread is created; the wait below holds the caller until the loop sets
            // CommRunEnabled.
            if (CommThread == null)
            {
                CommThread = new Thread(CommThreadBody)
                {
                    Name = "CommThreadBody",
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                };
                CommThread.Start();

                while (!CommRunEnabled)
                {
                    Thread.Sleep(10);
                }

            }
        }
        public void CommThreadClose()
        {
            var DBGTimer = new Stopwatch();
            DBGTimer.Start();

            ModBUS_Message(MBM_MessageLevel.Info, MBM_ColorOK, "MBSM CommThreadClose closing\n");


            // The loop sees this at the end of its current 100 ms pass; the wait polls every 50
            // ms.
            CommRunEnabled = false;
            if (CommThread != null)
            {
                while (CommThread.IsAlive)
                {
                    Thread.Sleep(50);
                }
                CommThread = null;
            }
            DBGTimer.Stop();
            ModBUS_Message(MBM_MessageLevel.Info, MBM_ColorOK, String.Format("MBSM CommThreadClose Stop Time={0}\n", DBGTimer.ElapsedMilliseconds));
        }
        private void CommThreadBody()
        {
            var DBGTimer = new Stopwatch();
            DBGTimer.Start();


            CommRunEnabled = true;
            do
            {
                // Read need
                if (Read_Need && !Write_Begin)
                {
                    // Read_Begin is set before Read_Need is cleared, so a waiting caller never
                    // sees both false while the request is still starting.
                    Read_Begin = true;
                    Read_Need = false;

                    if (BurstCount > 0)
                    {
                        SendBurst(BurstCount, BurstByte);
                    }
                    // Applied even when no burst was sent.
                    Thread.Sleep(BurstDelay);

                    Read_DT = DateTime.Now;
                    Read_SW.Restart();
                    try
                    {
                        // SendPacket throws for functions other than ReadHoldingRegister,
                        // WriteMultipleRegister and WriteUser42Register; the catch fails the read
                        // at once instead of waiting for the timeout.
                        SendPacket(Read_Addr, Read_Fnc, Read_RegStart, Read_RegCount, null);
                    }
                    catch (Exception ex)
                    {
                        ModBUS_Message(MBM_MessageLevel.Error, MBM_ColorError, ex.Message);
                        Read_Error = true;
                        Read_Begin = false;
                    }
                }
                // Read Wait answer and with Timeout
                if (Read_Begin)
                {
                    // Checked once per pass, so expiry is seen up to about 100 ms late; with
                    // Read_Timeout 500 it is detected between 500 and 600 ms.
                    if (Read_SW.ElapsedMilliseconds >= Read_Timeout)
                    {
                        Read_Data.Clear();
                        Read_Error = true;
                        Read_Begin = false;
                        Event_Timeout?.Invoke(Read_Fnc, Read_RegStart, Read_RegCount);
                        Event_Result?.Invoke(MBM_CommunicationResult.Timeout);
                    }
                }

                // Write Need
                if (Write_Need && !Read_Begin)
                {
                    // A write is started only when no read awaits its reply; until then Write_Need
                    // stays set across passes.
                    Write_Begin = true;
                    Write_Need = false;

                    if (BurstCount > 0)
                    {
                        SendBurst(BurstCount, BurstByte);
                    }
                    Thread.Sleep(BurstDelay);

                    Write_DT = DateTime.Now;
                    Write_SW.Restart();
                    try
                    {
                        // A null Write_Data makes SendPacket throw, and this catch turns that into
                        // a write error.
                        SendPacket(Write_Addr, Write_Fnc, Write_RegStart, Write_RegCount, Write_Data);
                    }
                    catch (Exception ex)
                    {
                        ModBUS_Message(MBM_MessageLevel.Error, MBM_ColorError, ex.Message);
                        Write_Error = true;
                        Write_Begin = false;
                    }
                }
                // Write Wait answer and with Timeout
                if (Write_Begin)
                {
                    if (Write_SW.ElapsedMilliseconds >= Write_Timeout)
                    {
                        Write_Error = true;
                        Write_Begin = false;
                        Event_Timeout?.Invoke(Write_Fnc, Write_RegStart, Write_RegCount);
                        Event_Result?.Invoke(MBM_CommunicationResult.Timeout);
                    }
                }


                // Statistics are raised about once a second, counted from the start of the loop.
                if (DBGTimer.ElapsedMilliseconds >= 1000)
                {
                    DBGTimer.Restart();
                    Event_CommStat?.Invoke(PacketSnd, PacketRcv, BytesSnd, BytesRcv);
                }

                Thread.Sleep(100);

            } while (CommRunEnabled);

            ModBUS_Message(MBM_MessageLevel.Info, MBM_ColorOK, "MBSM CommThreadBody thread end ...\n");
        }


        //------------------------------------------------------------------
        // Stup Params and Open
        internal void ConnectionSetup(int NewBurstCount, int NewBurstDelay)
        {
            BurstCount = NewBurstCount;
            BurstDelay = NewBurstDelay;
        }
        public bool ConnectionIsOpen
        {
            // False when no connection has been assigned.
            get { return SConn == null ? false : SConn.IsOpen; }
        }
        public bool ConnectionOpen(String PortName, 
                                   int PortBaudrate,
                                   int PortDataBits,
                                   Parity PortParity,
                                   StopBits PortStopBits)
        {
            // Stop bits are printed as the numeric value of the enum.
            String SS = String.Format("MBSM Port Opening {0} @{1},{2}{3}{4}\n", PortName, PortBaudrate, PortDataBits, PortParity.ToString().Substring(0, 1), ((byte)PortStopBits).ToString());
            ModBUS_Message(MBM_MessageLevel.Info, MBM_ColorOK, SS);

            // The loop starts before the port opens and keeps running after ConnectionClose; only
            // CommThreadClose stops it.
            CommThreadStart();

            // A false result from the open call is reported as Open and a true one as Closed; the
            // value is returned unchanged.
            bool R = SConn.Open(PortName, PortBaudrate, PortDataBits, PortParity, PortStopBits);
            if (R == false)
            {
                Event_ConnectionChange?.Invoke(ConnectionState.Open);
            }
            else 
            {
                Event_ConnectionChange?.Invoke(ConnectionState.Closed);
            }
            return R;
        }
        public void ConnectionClose()
        {
            ModBUS_Message(MBM_MessageLevel.Info, MBM_ColorOK, "MBSM Close\n");

            SConn.Close();
            // Closed is reported whatever the close call did.
            Event_ConnectionChange?.Invoke(ConnectionState.Closed);
        }

        internal void SendBurst(int BurstCount, byte BurstByte)
        {
            // Builds BurstCount copies of BurstByte; nothing is sent while the port is closed, and
            // send errors are only reported as messages.
            byte[] PPP = new byte[BurstCount];
            for (int i = 0; i < BurstCount; i++)
            {
                PPP[i] = BurstByte;
            }

            if (SConn.IsOpen)
            {
                try
                {
                    SConn.Send(PPP);
                    BytesSnd += PPP. Length;
                }
                catch (Exception ex)
                {
                    ModBUS_Message(MBM_MessageLevel.Error, MBM_ColorError, ex.Message);
                }
            }
        }

        //------------------------------------------------------------------
        // Sends Packet
        public void SendPacket(Byte Addr, ModbusFunctions Function, UInt16 RegStart, UInt16 RegCount, Byte[] BytesData)
        {
            var PacketBB = new BinaryBuffer();

            // Remembered for the parser's address check on the reply.
            SndAddr = Addr;

            UInt16 CRC;
            switch (Function)
            {
                // The only read request built; 8 bytes of address, function, start high and low,
                // count high and low, CRC; start 0x0102 is sent as 01 02.
                case ModbusFunctions.ReadHoldingRegister:
                    PacketBB.Size = 8;
                    PacketBB.SetByte(0, SndAddr);
                    PacketBB.SetByte(1, (Byte)Function);
                    PacketBB.SetByte(2, (Byte)(RegStart / 256));
                    PacketBB.SetByte(3, (Byte)(RegStart % 256));
                    PacketBB.SetByte(4, (Byte)(RegCount / 256));
                    PacketBB.SetByte(5, (Byte)(RegCount % 256));
                    CRC = ModbusUtility.CalculateCrc(PacketBB.GetBlock(0, 6));
                    // CRC low byte first, the order the parser expects in replies.
                    PacketBB.SetByte(6, (Byte)(CRC % 256));
                    PacketBB.SetByte(7, (Byte)(CRC / 256));
                    break;

                case ModbusFunctions.WriteMultipleRegister:
                case ModbusFunctions.WriteUser42Register:

                    // Size is 9 + data length; 2 registers with 4 data bytes give 13, and the byte
                    // count field wraps above 255.
                    PacketBB.Size = 9 + BytesData.Count();
                    PacketBB.SetByte(0, SndAddr);
                    PacketBB.SetByte(1, (Byte)Function);
                    PacketBB.SetByte(2, (Byte)(RegStart / 256));
                    PacketBB.SetByte(3, (Byte)(RegStart % 256));
                    PacketBB.SetByte(4, (Byte)(RegCount / 256));
                    PacketBB.SetByte(5, (Byte)(RegCount % 256));
                    PacketBB.SetByte(6, (Byte)(BytesData.Count()));
                    PacketBB.SetBlock(7, BytesData);
                    CRC = ModbusUtility.CalculateCrc(PacketBB.GetBlock(0, 7 + BytesData.Count()));
                    PacketBB.SetByte(7 + BytesData.Count(), (Byte)(CRC % 256));
                    PacketBB.SetByte(8 + BytesData.Count(), (Byte)(CRC / 256));
                    break;

                default:
                    throw new Exception(String.Format("MBSM SendWritePacket unsuported function {0}", Function));
            }
            String SMess = String.Format("MBSM Snd: {0}\n", PacketBB.ToString());
            ModBUS_Message(MBM_MessageLevel.Progress, MBM_ColorOK, SMess);
            // With the port closed nothing is sent and no counter changes, so the waiting call
            // ends through the timeout.
            if (SConn.IsOpen)
            {
                try
                {
                    SConn.Send(PacketBB.GetRAW());
                    PacketSnd++;
                    BytesSnd += (int)PacketBB.Size;
                }
                catch (Exception ex)
                {
                    ModBUS_Message(MBM_MessageLevel.Error, MBM_ColorError, ex.Message);
                }
            }
            // Resets the parser so the reply is assembled from index 0; bytes of any earlier reply
            // are discarded.
            InPos = 0;
        }


        /// <summary>
        /// Returns as soon as the loop has taken the request; the result arrives through events,
        /// and the return value is false in every case.
        /// </summary>
        public bool RegisterReadAsync(byte Addr, ModbusFunctions Fnc, UInt16 RegStart, UInt16 RegCount)
        {
            String SHex = String.Format("MBSM RegisterReadAsync A={0} Fnc={1} RegS={2} RegC={3}\n", Addr.ToString("X2"), Fnc.ToString("X"), RegStart, RegCount);
            ModBUS_Message(MBM_MessageLevel.Progress, MBM_ColorOK, SHex);

            Read_Addr = Addr;
            Read_Fnc = Fnc;
            Read_RegStart = RegStart;
            Read_RegCount = RegCount;
            Read_Need = true;
            while (Read_Need) { Thread.Sleep(10); }

            return false;
        }

        /// <summary>
        /// Blocks until the reply is accepted or the request fails, and returns true on error; the
        /// loop must be running for the waits to end.
        /// </summary>
        public bool RegisterRead(byte Addr, ModbusFunctions Fnc, UInt16 RegStart, UInt16 RegCount)
        {
            String SHex = String.Format("MBSM RegisterRead Addr={0:X2} Fnc={1} RegS={2} RegC={3}\n", Addr, Fnc.ToString("X"), RegStart, RegCount);
            ModBUS_Message(MBM_MessageLevel.Progress, MBM_ColorOK, SHex);

            Read_Addr = Addr;
            Read_Fnc = Fnc;
            Read_RegStart = RegStart;
            Read_RegCount = RegCount;
            Read_Need = true;

            
            while (Read_Need) { Thread.Sleep(20); }
            while (Read_Begin) { Thread.Sleep(20); }

            if (Read_Error)
            {
                // The dump shows InBuff up to the current InPos, that is, whatever partial reply
                // the parser still holds.
                SHex = String.Format("MBSM RegisterRead End Error Time={0} Bytes={1} Dump:{2}\n", (DateTime.Now - Read_DT).TotalMilliseconds.ToString("# ##0"), InPos.ToString(), MiscLib.Encoding.HexEncoding.ToString(InBuff, 0, InPos));
                ModBUS_Message(MBM_MessageLevel.Error, MBM_ColorError, SHex);
            }
            else
            {
                SHex = String.Format("MBSM RegisterRead End OK Time={0}msec\n", (DateTime.Now - Read_DT).TotalMilliseconds.ToString("# ##0"));
                ModBUS_Message(MBM_MessageLevel.Progress, MBM_ColorOK, SHex);

            }
            return Read_Error;
        }
        /// <summary>
        /// Blocks like RegisterRead and returns Write_Error, so a short echoed count also reads as
        /// failure.
        /// </summary>
        public bool RegisterWrite(byte Addr, ModbusFunctions Fnc, UInt16 RegStart, UInt16 RegCount, byte[] Data)
        {
            string SMess = String.Format("MBSM RegisterWrite A={0} Fnc={1} RegS={2} RegC={3} Data={4} ...\n", Addr, Fnc.ToString("X"), RegStart, RegCount, HexEncoding.ToString(Data));
            ModBUS_Message(MBM_MessageLevel.Progress, MBM_ColorOK, SMess);

            Write_Addr = Addr;
            Write_Fnc = Fnc;
            Write_RegStart = RegStart;
            Write_RegCount = RegCount;
            Write_Data = Data;
            Write_Need = true;

            while (Write_Need) Thread.Sleep(10);
            while (Write_Begin) Thread.Sleep(10);

            // Writed shows the count echoed by the device against the count requested.
            SMess = String.Format("MBSM RegisterWrite End {0} Time={1} Writed={2} of {3}",
                Write_Error ? "Error" : "OK",
                (DateTime.Now - Write_DT).TotalMilliseconds.ToString("# ##0"),
                Write_RegCountOK,
                Write_RegCount);

            ModBUS_Message(MBM_MessageLevel.Progress, Write_Error ? Color.Red : Color.Green, SMess);
            return Write_Error;
        }
        /// <summary>
        /// Returns once the loop has taken the write; the outcome arrives through events, and the
        /// return value is false in every case.
        /// </summary>
        public bool RegisterWriteAsync(byte Addr, ModbusFunctions Fnc, UInt16 RegStart, UInt16 RegCount, byte[] Data)
        {
            string SMess = String.Format("MBSM RegisterWriteAsync A={0} Fnc={1} RegS={2} RegC={3} Data={4} ...\n", Addr, Fnc.ToString("X"), RegStart, RegCount, HexEncoding.ToString(Data));
            ModBUS_Message(MBM_MessageLevel.Progress, MBM_ColorOK, SMess);

            Write_Addr = Addr;
            Write_Fnc = Fnc;
            Write_RegStart = RegStart;
            Write_RegCount = RegCount;
            Write_Data = Data;
            Write_Need = true;

            while (Write_Need) Thread.Sleep(10);

            return false;
        }
    }
}
namespace CommunicLib.ModbusSerialMaster {

    /// <summary>
    /// The declaration order is what ModBUS_Message compares, with None lowest.
    /// </summary>
    public enum MBM_MessageLevel { None, Error, Warning, Progress, Info }


    /// <summary>
    /// delegate command for the result of communication or request
    /// </summary>
    /// <param name="CR">communication result</param>
    public delegate void Delegate_ModbusSerialMaster_Result (MBM_CommunicationResult CR);

    /// <summary>
    /// delegate command for the change of the connection state
    /// </summary>
    /// <param name="CommState">Communication State</param>
    public delegate void Delegate_ModbusSerialMaster_ConnectionChange (ConnectionState CommState);

    /// <summary>
    /// delegate command for the communication timeout
    /// </summary>
    /// <param name="Function">Modbus function code</param>
    /// <param name="RegStart">Modbus start register address</param>
    /// <param name="RegCount">Modbus register count</param>
    public delegate void Delegate_ModbusSerialMaster_Timeout (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount
    );

    /// <summary>
    /// delegate command for the exception in communication
    /// </summary>
    /// <param name="Function">function</param>
    /// <param name="RegStart">Modbus start register address</param>
    /// <param name="RegCount">Modbus register count</param>
    /// <param name="Data">exception code</param>
    public delegate void Delegate_ModbusSerialMaster_Exception (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount,
        BinaryBuffer Data
    );

    /// <summary>
    /// Delegate method for an initiated transmit/receive communication to read Modbus registers
    /// </summary>
    public delegate void Delegate_ModbusSerialMaster_ReadRegisters (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount,
        byte[] Data
    );

    /// <summary>
    /// Delegate method for an initiated transmit/receive communication to write Modbus registers
    /// </summary>
    public delegate void Delegate_ModbusSerialMaster_WriteRegisters (
        ModbusFunctions Function,
        ushort RegStart,
        ushort RegCount,
        ushort RegCountOK
    );

    /// <summary>
    /// Delegate method computing transmitted and received packets and bytes number
    /// </summary>
    /// <param name="TxPackets">Transmitted packets</param>
    /// <param name="RxPackets">Received packets</param>
    /// <param name="TxBytes">Transmitted bytes</param>
    /// <param name="RxBytes">Received bytes</param>
    public delegate void Delegate_ModbusSerialMaster_CommunicationStat (
        int TxPackets,
        int RxPackets,
        int TxBytes,
        int RxBytes
    );

}
