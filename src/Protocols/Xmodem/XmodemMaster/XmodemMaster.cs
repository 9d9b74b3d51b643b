/*
 * Sends a binary image as an XModem sender, driven entirely by bytes from the receiver. Setting
 * FilePathName loads the file into _BinaryBuff and raises Event_FileReady. ProtStart then resets
 * position and error state and attaches Handler_Parser to the connection's byte event. Each 'C',
 * NAK or ACK that arrives is handled in Handler_Parser, which calls Send to emit a data block or
 * EOT and advances ActualID and ActualPosition on each ACK. Sending EOT detaches the handler and
 * raises Event_END with true, and more than 10 NAKs raise it with false, so the file must be
 * loaded and LConn set before ProtStart.
 */
using System;
using CommunicLib.Connections;
using System.Windows.Forms;
using MiscLib.FileLogs;
using CommunicLib.Miscellaneous;


namespace CommunicLib.Protocols.Xmodem.XmodemMaster
{
    public class XmodemMaster : Protocol
    {
        #region Event Definition

        /// <summary>
        /// Raised from the FilePathName setter once the image is loaded, with the path and the
        /// loaded byte count.
        /// </summary>
        public event Delegate_Xmodem_FileReady Event_FileReady;
        /// <summary>
        /// Raised on each ACK with the packet ID and the start offset of the block just
        /// acknowledged, before both are advanced.
        /// </summary>
        public event Delegate_Xmodem_ReceiveACK Event_ACK;
        /// <summary>
        /// Raised on a NAK once the transfer has begun, with the current packet ID and the running
        /// error count, unless that count has passed 10.
        /// </summary>
        public event Delegate_Xmodem_ReceiveNAK Event_NAK;
        /// <summary>
        /// Raised with true after EOT is sent and with false when NAKs exceed 10.
        /// </summary>
        public event Delegate_Xmodem_END Event_END;

        protected virtual void OnProtEnd(bool IsEnd)
        {
            Event_END?.Invoke(IsEnd);
        }

        #endregion

        #region Private variables, fields

        /// <summary>
        /// Receive buffer where only the byte at index 0 is ever interpreted; BufferPos wraps back
        /// to 0 at 1280, so writes stay in range.
        /// </summary>
        private readonly byte[] Buffer = new byte[1280];
        private int BufferPos = 0;

        private string _FilePathName;
        /// <summary>
        /// Holds the whole image to send and is replaced each time FilePathName is set; _BinarySize
        /// is its length, or 0 when the HEX conversion returns null.
        /// </summary>
        private byte[] _BinaryBuff = new byte[1024 * 1024];
        private int _BinarySize = 0;

        #endregion

        #region Buffer Operation & Calculation

        /// <summary>
        /// CRC-16 with polynomial 0x1021 and initial value 0, shifting each byte in from the high
        /// bit as XModem-CRC does. Each byte is XORed into the top eight bits, then eight shift
        /// steps run, because the do-while runs for i = 8 down to 1. Example: for the single byte
        /// 0x01, crc starts at 0x0100 and reaches 0x8000 after seven shifts; the eighth shift drops
        /// the carry and XORs in 0x1021, giving 0x1021.
        /// </summary>
        private ushort Xmodem_CRC(int count, byte[] Buffer)
        {
            ushort crc = 0;
            int i;
            for (int j = 0; j < count; j++)
            {
                crc = (ushort)(crc ^ (Buffer[j] << 8));
                i = 8;
                do
                {
                    if ((crc & 0x8000) == 0x8000)
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    else
                        crc = (ushort)(crc << 1);
                } while (--i > 0);
            }

            return crc;
        }

        /// <summary>
        /// Plain 8-bit sum that wraps modulo 256. Example: a block of 128 bytes of 0xFF sums to
        /// 32640, which leaves 0x80.
        /// </summary>
        private byte Xmodem_CHS(int count, byte[] Buffer)
        {
            byte CHS = 0;

            for (int x = 0; x < count; x++)
            {
                CHS += Buffer[x];
            }

            return CHS;
        }

        #endregion

        #region Public Properties

        public string FilePathName
        {
            get
            {
                return _FilePathName;
            }

            set
            {
                // Null or empty paths and paths to missing files throw before anything is
                // assigned, leaving the previous file and buffer in place.
                if (String.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("FilePathName");
                }
                System.IO.FileInfo _FileInfo = new System.IO.FileInfo(value);
                if (!_FileInfo.Exists)
                {
                    throw new System.IO.FileNotFoundException("The file was not found. " + value);
                }
                else
                {
                    _FilePathName = value;
                    // The extension is upper-cased before the test, so .hex and .Hex also go
                    // through the HEX converter; any other extension is sent byte for byte.
                    if (System.IO.Path.GetExtension(_FilePathName).ToUpper() == ".HEX")
                    {
                        _BinaryBuff = HexToBin.ConvertFrom(_FilePathName);
                    }
                    else
                    {
                        using (System.IO.FileStream fileStream = new System.IO.FileStream(_FilePathName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        using (System.IO.BinaryReader reader = new System.IO.BinaryReader(fileStream))
                        {
                            // The file is read whole in one call into a new array sized to the
                            // file.
                            long size = new System.IO.FileInfo(_FilePathName).Length;
                            _BinaryBuff = reader.ReadBytes((int)size);
                        }
                    }
                    // This count drives the end-of-transfer test in the ACK branch, and it is set
                    // before Event_FileReady so handlers receive the same number.
                    _BinarySize = _BinaryBuff == null ? 0 : _BinaryBuff.Length;

                    OnLog(FileLog_Levels.Debug, "[Xmodem] file selected " + _FilePathName + "\n");
                    Event_FileReady?.Invoke(_FilePathName, _BinarySize);
                }
            }
        }

        /// <summary>
        /// Selects the block size (128 or 1024), the trailer (checksum or CRC) and whether a NAK
        /// may start the transfer. It is read on each received byte and each send, so a change
        /// mid-transfer affects the next block.
        /// </summary>
        public XmodemTypes Type { get; set; } = XmodemTypes.XModem_CRC;

        #endregion

        #region Public functions

        /// <summary>
        /// xmodem constructor
        /// </summary>
        public XmodemMaster()
        {
            ProtocolType = Protocol_Types.Xmodem;
        }

        /// <summary>
        /// Base method for protocol communication
        /// </summary>
        /// <param name="BurstCnt"></param>
        /// <param name="BurstDly"></param>
        /// <param name="BurstBte"></param>
        /// <param name="CommTout"></param>
        /// <param name="Retry"></param>
        public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
        {
            this.BurstCount = BurstCnt;
            this.BurstDelay = BurstDly;
            this.BurstByte = BurstBte;
            this.CommTimeout = CommTout;
            this.RetryCount = Retry;
        }

        /// <summary>
        /// fixed method for protocol communication
        /// </summary>
        /// <param name="BurstCnt"></param>
        /// <param name="BurstDly"></param>
        /// <param name="BurstBte"></param>
        /// <param name="CommTout"></param>
        [Obsolete]
        public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
        {
            // Forwards with a retry count of 1.
            this.ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1);
        }


        /// <summary>
        /// Start the communication
        /// Overload start method
        /// </summary>
        /// <param name="BinaryOffset">BinaryOffset in file</param>
        /// <returns></returns>
        public bool ProtStart(int BinaryOffset)
        {
            // Nothing is sent here; the transfer begins when the receiver sends 'C' (NAK for XModem).
            Begin = false;
            // StartPosition is kept so that a later restart by 'C' can return to the same offset.
            ActualPosition = StartPosition = BinaryOffset;
            BufferPos = 0;
            ErrorCount = 0;

            // Removing before adding keeps a single subscription when ProtStart is called again,
            // since removing a handler that is not attached does nothing.
            LConn.Event_RX_Byte -= Handler_Parser;
            LConn.Event_RX_Byte += Handler_Parser;

            OnLog(FileLog_Levels.Debug,
                String.Format("XMODEM ProtStart from {0}\n",
                ActualPosition));

            // Returns false in every case.
            return false;

        }
        public override bool ProtStart()
        {
            return ProtStart(0);
        }

        /// <summary>
        /// Stop all the activities of communication
        /// </summary>
        /// <returns></returns>
        public override bool ProtStop()
        {
            // Detaching the handler is what halts the transfer, because later bytes from the
            // receiver are no longer seen.
            LConn.Event_RX_Byte -= Handler_Parser;

            OnLog(FileLog_Levels.Debug,
                String.Format("XMODEM ProtStop\n")
                );

            return false;
        }


        /// <summary>
        /// Disposing only detaches from the connection through ProtStop.
        /// </summary>
        public override void Dispose()
        {
            this.ProtStop();
        }
        #endregion
        #region Private functions

        /// <summary>
        /// Called for each received byte. The byte is stored in Buffer and dispatched only when it
        /// is the first one held; the branches reset BufferPos to 0 so the next byte is again read
        /// as a command.
        /// </summary>
        private void Handler_Parser(Byte BB)
        {
            Buffer[BufferPos++] = BB;
            switch (BufferPos)
            {
                case 1:
                    switch (BB)
                    {
                        case 0x43: // 'C'
                        // Case order matters: this guarded NAK label is tested before the plain
                        // NAK case. For XModem, a NAK before the transfer begins therefore acts
                        // like 'C', while a later NAK falls through to the resend branch.
                        case 0x15 when Type == XmodemTypes.XModem && Begin == false: // NAK starts XModem
                            OnLog(FileLog_Levels.Debug, String.Format("[XMODEM] Ready, Begin={0}\n", Begin));
                            Statistics.Rcv++;
                            this.OnProtStat();
                            // Only the first 'C' (XModem: NAK) starts the transfer at packet 1, at the offset given
                            // to ProtStart. Later ones count as errors, and after more than 10 Begin is cleared so
                            // the next 'C' restarts from that offset.
                            if (Begin == false)
                            {
                                Begin = true;
                                ActualPosition = StartPosition;
                                ActualID = 0x01;
                                Send(1);
                            }
                            else
                            {
                                ErrorCount++;
                                OnLog(FileLog_Levels.Error, String.Format("[XMODEM] Error, ErrorCount={0}\n", ErrorCount));
                                if (ErrorCount > 10)
                                {
                                    Begin = false;
                                    ErrorCount = 0;
                                }
                            }
                            BufferPos = 0;
                            break;
                        case 0x06: // ACK
                            // Reports the block just acknowledged; the ID and position advance
                            // only afterwards.
                            Event_ACK?.Invoke(ActualID, ActualPosition);

                            OnLog(FileLog_Levels.Debug, $"[XMODEM] ACK\n");
                            Statistics.Rcv++;
                            this.OnProtStat();
                            // ActualID is a byte, so block numbers wrap from 255 to 0.
                            ActualID++;
                            // Example: with XModem-1K, the ACK of block 1 at offset 0 moves the
                            // position to 1024.
                            ActualPosition += Type == XmodemTypes.XModem_1K ? 1024 : 128;
                            // Example: a 256-byte file sends packets at offsets 0 and 128,
                            // and EOT follows the ACK that moves the position to 256.
                            if (ActualPosition >= _BinarySize)
                                Send(4);
                            else
                                Send(1);
                            BufferPos = 0;
                            break;
                        // A NAK resends the current block unchanged, since ActualID and
                        // ActualPosition move only on ACK. ErrorCount keeps counting across the
                        // whole transfer and is reset only by ProtStart or the 'C' branch.
                        case 0x15: // NAK
                            ErrorCount++;
                            Statistics.Rcv++;
                            this.OnProtStat();
                            // On the 11th counted NAK the transfer is abandoned: Event_END reports
                            // false and the handler is detached.
                            if (ErrorCount > 10)
                            {
                                Event_END?.Invoke(false);
                                this.ProtStop();
                                break;
                            }
                            Event_NAK?.Invoke(ActualID, ErrorCount);

                            OnLog(FileLog_Levels.Error, $"[XMODEM] NACK\n");
                            System.Diagnostics.Debug.WriteLine($"[XMODEM] NACK");
                            Send(1);
                            BufferPos = 0;
                            break;
                        default:
                            BufferPos = 0;
                            System.Diagnostics.Debug.WriteLine($"[XMODEM] UnknowCMD 0x{BB:X}\n");
                            break;
                    }
                    break;
            }
            // Keeps BufferPos inside the 1280-byte buffer.
            if (BufferPos == 1280)
            {
                BufferPos = 0;
            }
        }

        /// <summary>
        /// Builds and sends one frame: 1 sends the data block at ActualPosition with ID ActualID, 4
        /// sends EOT, and other values send nothing.
        /// </summary>
        private void Send(int PacketID)
        {
            byte[] Tx;
            int q;
            switch (PacketID)
            {
                case 1:
                    // Packet layout: SOH, block number, 255 minus block number, 128 data bytes,
                    // then the CRC high byte and low byte, 133 bytes in all. XModem ends with the
                    // one-byte checksum instead; XModem-1K starts with STX and has 1024 data bytes.
                    int Size = Type == XmodemTypes.XModem_1K ? 1024 : 128;
                    // Frame size is 128 + 4 = 132 bytes for XModem and 1024 + 5 = 1029 for
                    // XModem-1K.
                    Tx = new byte[Size + (Type == XmodemTypes.XModem ? 4 : 5)];
                    // nBuf holds the data bytes alone, so the checksum or CRC is computed without
                    // the three header bytes.
                    byte[] nBuf = new byte[Size];
                    q = 0;
                    Tx[q++] = (byte)(Size == 1024 ? 0x02 : 0x01);
                    Tx[q++] = ActualID;
                    // Example: block 1 is followed by 0xFE and block 0x80 by 0x7F.
                    Tx[q++] = (byte)(0xFF - ActualID);
                    for (int y = 0; y < Size; y++)
                    {
                        if ((ActualPosition + y) < _BinaryBuff.Length)
                        {
                            Tx[q++] = nBuf[y] = _BinaryBuff[ActualPosition + y];
                        }
                        else
                        {
                            // Bytes past the end of the image are padded with 0xFF to fill the
                            // block.
                            Tx[q++] = nBuf[y] = 0xFF;
                        }
                    }
                    if (Type == XmodemTypes.XModem)
                    {
                        Tx[q++] = Xmodem_CHS(Size, nBuf);
                    }
                    else
                    {
                        ushort CRC = Xmodem_CRC(Size, nBuf);
                        // The CRC is sent high byte first.
                        Tx[q++] = (byte)((CRC >> 8) & 0xFF);
                        Tx[q++] = (byte)(CRC & 0xFF);
                    }
                    LConn.Send(Tx);
                    OnLog(FileLog_Levels.Debug, $"XMODEM Send PID={ActualID} SOH {q}Bytes\n");
                    Statistics.Snd++;
                    OnProtStat();
                    break;
                case 4:
                    Tx = new byte[1];
                    q = 0;
                    Tx[q++] = 0x04;
                    // After this single EOT byte, ProtStop detaches the handler, so no reply to
                    // EOT is read before Event_END reports success.
                    LConn.Send(Tx);
                    OnLog(FileLog_Levels.Debug, $"XMODEM Send PID={ActualID} EOT\n");
                    Statistics.Snd++;
                    OnProtStat();
                    this.ProtStop();
                    this.OnProtEnd(true);
                    break;

            }
        }

        #endregion

        #region Private variables

        /// <summary>
        /// True once a 'C' (or, for XModem, a NAK) has started the transfer; cleared by ProtStart
        /// and after more than 10 repeated starts.
        /// </summary>
        private Boolean Begin;
        /// <summary>
        /// Current block number, set to 1 when the transfer begins and incremented on each ACK.
        /// </summary>
        private byte ActualID = 0x01;
        private Int32 ErrorCount = 0;
        /// <summary>
        /// Byte offset into _BinaryBuff of the block currently being sent.
        /// </summary>
        private Int32 ActualPosition;
        private Int32 StartPosition;

        #endregion
    }
}
