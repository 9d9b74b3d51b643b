/*
 * Acts as a HART master over a serial link. ShortPacketRead or LongPacketRead fills the shared
 * request fields, raises Read_Need and then blocks. A background loop picks the request up and
 * sends it as a framed packet, preceded by six 0xFF bytes when BurstCount is above zero, and it
 * enforces Read_Timeout. The serial layer passes received bytes one at a time to HartParser, which
 * assembles a frame, checks its XOR checksum and command, stores it in Read_Data and clears
 * Read_Begin to release the caller. ConnectionOpen must run before any read, because it starts the
 * loop that handles Read_Need.
 */
using MiscLib.BinaryBuffer;
using MiscLib.Terminal;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Threading;
using MiscLib;
using CommunicLib.SerialConnection;





namespace CommunicLib.HartSerialMaster
{
    /// <summary>
    /// HART Master
    /// </summary>
    public class HartSerialMaster
    {
        //------------------------------------------------------------------
        // Layer Connetions
        public readonly SerialConnect SC;
        //------------------------------------------------------------------
        // Threading
        private Thread CommThread;
        /// <summary>
        /// The loop thread sets this to true itself, and CommThreadStart waits for that;
        /// CommThreadClose clears it to end the loop.
        /// </summary>
        private bool CommRunEnabled;
        //------------------------------------------------------------------
        // Status
        private ConnectionState CommState;
        //------------------------------------------------------------------
        // Parameters
        public int BurstCount { get; set; }
        //------------------------------------------------------------------
        // Statistic Parameters
        public int PacketSnd;
        /// <summary>
        /// PacketRcv counts only frames accepted with a correct checksum and matching command;
        /// PacketSnd counts requests written by the loop.
        /// </summary>
        public int PacketRcv;
        //------------------------------------------------------------------
        public int Read_Timeout { get; set; }        // Timeout for read response
        //------------------------------------------------------------------
        // Events
        public event Delegate_TerminalMessage Event_Message;
        public event Delegate_HartSerialMaster_ConnectionChange Event_ConnectionChange;
        /// <summary>
        /// The argument is true after a timeout or checksum failure and false when a reply frame is
        /// accepted.
        /// </summary>
        public event Delegate_HartSerialMaster_CommunicationResult Event_CommunicationResult;
        //------------------------------------------------------------------
        // Read Holding registers values
        private bool Read_Need = false;                         // Read Need Launch Read, set trigger Read_Begin
        private bool Read_Begin = false;                        // Read server request
        private byte Read_ShortAddr;                            // HART Slave Short Address
        /// <summary>
        /// Null selects the short frame in the loop; LongPacketRead sets it to the caller's address
        /// array.
        /// </summary>
        private byte[] Read_LongAddr;                           // HART Slave Long Address
        private HartFunctions Read_Func;                        // Hart Function for master request
        /// <summary>
        /// Holds the request data before sending, and after a good reply it is overwritten with the
        /// received frame without its checksum byte.
        /// </summary>
        public BinaryBuffer Read_Data = new BinaryBuffer();     // Data Master Request
        /// <summary>
        /// Restarted by the loop just before the preamble and request are written.
        /// </summary>
        private readonly Stopwatch Read_SW = new Stopwatch();             // Timeout detector Read time
        /// <summary>
        /// True after a timeout or a bad checksum, false after an accepted frame; the read calls
        /// return this value.
        /// </summary>
        private bool Read_Error = false;                        // Read Error

        //==================================================================
        // Parse System Parametes
        private int InPos = 0;
        /// <summary>
        /// InPos is the next write index; it wraps to 0 on reaching 100 and each packet send resets
        /// it to 0.
        /// </summary>
        private readonly byte[] InBuff = new byte[100];
        /// <summary>
        /// A start byte of 0x86 selects the long frame layout; any other start byte ending in hex
        /// digit 6 is parsed as a short frame.
        /// </summary>
        private byte StartByte;     // First byte in HART packet.
        private byte Command;       // HART packet contains a command


        /// <summary>
        /// Constructor
        /// </summary>
        public HartSerialMaster()
        {
            SC = new SerialConnect();
            // The parser runs on whatever thread SerialConnect raises this event on, alongside the
            // loop and the blocked caller, all sharing the Read_ fields.
            SC.Event_RX_Byte += HartParser;
        }

        //------------------------------------------------------------------
        // Thread Control
        private void CommThreadStart()
        {
            // Only one loop thread is created; later calls do nothing while CommThread is set.
            if (CommThread == null)
            {
                CommThread = new Thread(CommThreadBody)
                {
                    Name = "CommThreadBody",
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                };
                CommThread.Start();
                // Waits until the new thread has set CommRunEnabled, so the loop is polling before
                // the port opens and reads are posted.
                while(!CommRunEnabled)
                {
                    Thread.Sleep(10);
                }
                Event_Message?.Invoke(Color.Orange, "HartSerialMaster CommThread started\n");
            }
        }
        public void CommThreadClose()
        {
            var DBGTimer = new Stopwatch();
            DBGTimer.Start();


            // The loop notices this at the end of its current 100 ms pass.
            CommRunEnabled = false;

            if (CommThread != null)
            {
                // Polls every 50 ms until the thread exits, then clears CommThread so a later
                // ConnectionOpen can start a fresh one.
                while (CommThread.IsAlive)
                {
                    Thread.Sleep(50);
                }
                CommThread = null;
            }

            DBGTimer.Stop();
            Debug.WriteLine(String.Format("HartSerialMaster:CommThreadClose Stop Time={0}", DBGTimer.ElapsedMilliseconds));

        }

        private void CommThreadBody()
        {
            Event_Message?.Invoke(Color.Orange, "HartSerialMaster CommThread starting ...\n");
            CommRunEnabled = true;
            do
            {
                // Read Holding Reisters Need
                if (Read_Need)
                {
                    // Read_Begin is set before Read_Need is cleared, so a caller that stops
                    // waiting on Read_Need finds Read_Begin already true and keeps waiting.
                    Read_Begin = true;                // start read
                    Read_Need = false;
                    Read_SW.Restart();
                    if (BurstCount > 0)
                        SendBurst();
                    // A null long address means a short frame built from Read_ShortAddr.
                    if (Read_LongAddr == null)
                        ShortPacketSend(Read_ShortAddr, Read_Func, Read_Data.GetRAW());
                    else
                        LongPacketSend(Read_LongAddr, Read_Func, Read_Data.GetRAW());
                    PacketSnd++;
                }

                // Read Holding Register Wait answer and with Timeout
                if (Read_Begin)
                {
                    // Checked once per 100 ms pass, so expiry is seen up to one pass late; with
                    // Read_Timeout 250 it is noticed at about 300 ms.
                    if (Read_SW.ElapsedMilliseconds >= Read_Timeout)
                    {
                        Read_Error = true;
                        Read_Begin = false;
                       Event_CommunicationResult?.Invoke(true);
                    }
                }

                Thread.Sleep(100);

            } while (CommRunEnabled);

            Event_Message?.Invoke(Color.Orange, "HartSerialMaster CommThread Closed\n");
        }



        public bool ConnectionIsOpen
        {
            get { return SC.IsOpen; }
        }
        public bool ConnectionOpen(String ConnStr, int PortSpeed, int PortDataBits, Parity PortParity, StopBits PortStopBits)
        {
            Event_Message?.Invoke(Color.Orange, String.Format("HartSerialMaster ConnetionOpening {0} at {1}@{2}{3}{4}@\n", ConnStr, PortSpeed, PortDataBits, PortParity.ToString().Substring(0, 1), PortParity));

            // The loop starts before the port opens and keeps running after ConnectionClose; only
            // CommThreadClose stops it.
            CommThreadStart();




            // A false result from SC.Open is reported as Open and a true one as Closed; the same
            // value is returned to the caller.
            bool R = SC.Open(ConnStr, PortSpeed, PortDataBits, PortParity, PortStopBits);
            if (R == false)
            {
                CommState = ConnectionState.Open;
                Event_ConnectionChange?.Invoke(CommState);
            }
            else
            {
                CommState = ConnectionState.Closed;
                Event_ConnectionChange?.Invoke(CommState);
            }
            return R;
        }
        public bool ConnectionClose()
        {
            SC.Close();
            CommState = ConnectionState.Closed;
            Event_ConnectionChange?.Invoke(CommState);
            // Returns false in every case.
            return false;
        }


        //------------------------------------------------------------------
        // Custom Control
        private void HartParser(byte BB)
        {
            int Crc = 0;

            // A byte is kept if it ends in hex digit 6, or if a frame has begun whose first byte
            // ends in 6; while InPos is 0 all other bytes are ignored.
            if (((BB & 0x0F) == 0x06) || (((InBuff[0] & 0x0F) == 0x06) && (InPos > 0)))
            {
                InBuff[InPos] = BB;

                if(InPos == 0)
                {
                    // The first byte fixes StartByte, and with it the layout, for the rest of the
                    // frame.
                    StartByte = InBuff[InPos];
                }
                if (StartByte == 0x86)
                {
                    // Long Frame Packet

                    if(InPos == 6)
                    {
                        // Long frame layout: start byte, five address bytes at 1 to 5, command at
                        // 6, byte count at 7, data from 8, checksum last.
                        Command = InBuff[InPos];
                    }

                    // The frame is complete when InPos reaches count plus 8; with a count of 3 the
                    // data sit at 8 to 10 and the checksum at 11.
                    if (InPos == (InBuff[7]) + 8)
                    {
                        for (int i = 0; i < InPos; i++)
                        {
                            // The checksum is the XOR of every byte before it, matching HartCRC on
                            // the send side.
                            Crc = InBuff[i] ^ Crc;
                        }
                        // A dropped frame leaves Read_Begin unchanged, so the waiting read ends
                        // only through a later matching frame or the timeout.
                        if (!Read_Begin || (Command != (byte)Read_Func))
                        {
                            // A frame that does not belong to the request in progress is dropped.
                        }
                        else if (Crc == InBuff[InPos])
                        {
                            // Package OK - CRC correct
                            Read_Data.Clear();
                            // InPos is the checksum index here, so it equals the number of bytes
                            // before the checksum.
                            Read_Data.SetRAW(InBuff, InPos);
                            Read_Error = false;
                            Read_Begin = false;
                            PacketRcv++;
                            Event_Message?.Invoke(Color.Orange, String.Format("HartSerialMaster Parser Long OK, RAW={0}\n", ByteArrayConvert.ByteArrayToHexString(Read_Data.GetRAW())));
                            Event_CommunicationResult?.Invoke(false);
                        }
                        else
                        {
                            // Error CRC
                            Read_Error = true;
                            Read_Begin = false;
                            Event_Message?.Invoke(Color.Red, "HartSerialMaster Parser Long Error CRC\n");
                            Event_CommunicationResult?.Invoke(true);
                        }
                    }
                    
                }
                else
                {
                    // Short Frame Packet
                    if(InPos == 2)
                    {
                        // Short frame layout: start byte, address at 1, command at 2, byte count
                        // at 3, data from 4, checksum at count plus 4; a count of 0 puts the
                        // checksum at 4.
                        Command = InBuff[InPos];
                    }

                    if (InPos == InBuff[3] + 4)
                    {
                        for (int i = 0; i < InPos; i++)
                        {
                            Crc = InBuff[i] ^ Crc;
                        }
                        if (!Read_Begin || (Command != (byte)Read_Func))
                        {
                            // A frame that does not belong to the request in progress is dropped.
                        }
                        else if (Crc == InBuff[InPos])
                        {
                            // Package OK - CRC correct
                            Read_Data.Clear();
                            Read_Data.SetRAW(InBuff, InPos);
                            Read_Error = false;
                            Read_Begin = false;
                            PacketRcv++;
                            Event_Message?.Invoke(Color.Orange, String.Format("HartSerialMaster Parser Short OK, RAW={0}\n", ByteArrayConvert.ByteArrayToHexString(Read_Data.GetRAW())));
                            Event_CommunicationResult?.Invoke(false);
                        }
                        else
                        {
                            // Error CRC
                            Read_Error = true;
                            Read_Begin = false;
                            Event_Message?.Invoke(Color.Red, "HartSerialMaster Parser Short Error CRC\n");
                            Event_CommunicationResult?.Invoke(true);
                        }
                    }
                }

                // InPos is not reset after a complete frame; it keeps counting until the next send
                // resets it or it wraps at 100.
                if (++InPos == 100) 
                {
                    InPos = 0;
                }
            }
        }

        /// <summary>
        /// Always six 0xFF bytes; BurstCount only decides whether this is called, not the length.
        /// </summary>
        private void SendBurst()
        {
            byte[] PPP = new byte[6];

            PPP[0] = 0xFF;
            PPP[1] = 0xFF;
            PPP[2] = 0xFF;
            PPP[3] = 0xFF;
            PPP[4] = 0xFF;
            PPP[5] = 0xFF;

            SC.Send(PPP);
        }

        /// <summary>
        /// XOR of all Bytes
        /// </summary>
        private byte HartCRC(int Len, byte[] Buffer)
        {
            // XOR of the first Len bytes; for 02 00 00 00 the result is 02.
            byte B = 0;
            for (int i = 0; i < Len; i++)
            {
                B = (byte)(Buffer[i] ^ B);
            }
            return B;
        }
        //------------------------------------------------------------------
        public bool ShortPacketSend(byte ShortAddr, HartFunctions Fnc, byte[] Data)
        {
            byte CRC;
            var DL = Data == null ? 0 : (byte)Data.Length;
            // Size is start, address, command, count and checksum plus the data, 5 + length; DL is
            // cast to byte, so data longer than 255 bytes wraps and the copy overruns the buffer
            // and throws.
            byte[] buffer = new byte[5 + DL];
            int i = 0;

            // Start byte of a short request.
            buffer[i++] = 0x02;
            buffer[i++] = ShortAddr;
            buffer[i++] = (byte)Fnc;
            buffer[i++] = (Data == null) ? (byte)0 : (byte)Data.Length;
            if (Data != null)
            {
                foreach (byte M in Data)
                {
                    buffer[i++] = M;
                }
            }
            // The checksum covers every byte written so far and is stored at the next index.
            CRC = HartCRC(i, buffer);
            buffer[i] = CRC;

            Event_Message?.Invoke(Color.Orange, String.Format("HartSerialMaster ShortPacketSend RAW={0}\n",ByteArrayConvert.ByteArrayToHexString(buffer)));
            SC.Send(buffer);

            // Resets the parser so the reply is assembled from index 0.
            InPos = 0;
            return false;
        }
        /// <summary>
        /// Blocks until a reply is accepted, rejected or timed out and returns true on error; reads
        /// share one set of fields, so only one may be in progress.
        /// </summary>
        public bool ShortPacketRead(byte ShortAddr, HartFunctions Fnc, byte[] Data)
        {
            Read_ShortAddr = ShortAddr;
            Read_LongAddr = null;
            Read_Func = Fnc;
            Read_Data.Clear();
            Read_Data.SetRAW(Data);
            Read_Need = true;

            // The first wait ends when the loop takes the request, the second when the parser or
            // the timeout clears Read_Begin; without a running loop neither ends.
            while (Read_Need) { Thread.Sleep(20); }
            while (Read_Begin) { Thread.Sleep(20); }
            bool R = Read_Error;
            if (R)
            {
                Event_Message?.Invoke(Color.Red, String.Format("HartSerialMaster ShortPacketRead Error Tick={0}\n", Read_SW.ElapsedMilliseconds));
            }
            else
            {
                Event_Message?.Invoke(Color.Orange, String.Format("HartSerialMaster ShortPacketRead OK Tick={0} RcvCnt={1}\n", Read_SW.ElapsedMilliseconds, Read_Data.Size));
            }
            return R;
        }
        public bool LongPacketSend(byte[] LongAddr, HartFunctions Fnc, byte[] Data)
        {
            byte CRC;
            var DL = Data == null ? 0 : (byte)Data.Length;
            // Size is start, five address bytes, command, count and checksum plus the data, 9 +
            // length; LongAddr must hold at least five bytes.
            byte[] buffer = new byte[9 + DL];
            var i = 0;
            // Start byte of a long request.
            buffer[i++] = 0x82;
            buffer[i++] = LongAddr[0];
            buffer[i++] = LongAddr[1];
            buffer[i++] = LongAddr[2];
            buffer[i++] = LongAddr[3];
            buffer[i++] = LongAddr[4];
            buffer[i++] = (byte)Fnc;
            buffer[i++] = (Data == null) ? (byte)0 : (byte)Data.Length;
            if (Data != null)
            {
                foreach (byte M in Data)
                {
                    buffer[i++] = M;
                }
            }
            CRC = HartCRC(i, buffer);
            buffer[i] = CRC;

            Event_Message?.Invoke(Color.Orange, String.Format("HartSerialMaster LongPacketSend RAW={0}\n", ByteArrayConvert.ByteArrayToHexString(buffer)));
            SC.Send(buffer);

            InPos = 0;
            return false;
        }
        public bool LongPacketRead(byte[] LongAddr, HartFunctions Fnc, byte[] Data)
        { 
            // Read_ShortAddr is left as it was; a non-null long address makes the loop send a long
            // frame.
            Read_LongAddr = LongAddr;
            Read_Func = Fnc;
            Read_Data.Clear();
            Read_Data.SetRAW(Data);
            Read_Need = true;

            while (Read_Need) { Thread.Sleep(10); }
            while (Read_Begin) { Thread.Sleep(10); }
            bool R = Read_Error;
            if (R)
            {
                Event_Message?.Invoke(Color.Red, String.Format("HartSerialMaster LongPacketRead Error Tick={0}\n", Read_SW.ElapsedMilliseconds));
            }
            else
            {
                Event_Message?.Invoke(Color.Orange, String.Format("HartSerialMaster LongPacketRead OK Tick={0} RcvCnt={1}\n", Read_SW.ElapsedMilliseconds, Read_Data.Size));
            }
            return R;
        }

    }
}
namespace CommunicLib.HartSerialMaster {

    /// <summary>
    /// request ID values for each request
    /// </summary>
    public enum HartFunctions : byte {
        HRT_CMD_READ_LONGADDR = 0,
        HRT_CMD_READ_VALUES3 = 3,
        HRT_CMD_WRITE_SHORTADDR = 6,
        HRT_CMD_READ_INFORMATION = 14,
        HRT_CMD_WRITE_UNIT = 44,
        HRT_CMD_MAKE_MEASURE = 115,
    }

    /// <summary>
    /// delegate command for the result of communication or request
    /// </summary>
    /// <param name="Error">Flag "Error Communication"</param>
    public delegate void Delegate_HartSerialMaster_CommunicationResult (Boolean Error);

    /// <summary>
    /// delegate command for the change of the connection state
    /// </summary>
    /// <param name="CommState">Communication State</param>
    public delegate void Delegate_HartSerialMaster_ConnectionChange (ConnectionState CommState);

}
