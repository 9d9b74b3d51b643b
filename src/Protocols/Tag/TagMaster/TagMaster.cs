using System;
using System.Threading;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;
using CommunicLib.Protocols.Modbus;

namespace CommunicLib.Protocols.Tag.TagMaster
{
    /// <summary>
    /// Master of the Tag protocol (EVRIVIK3007). The frame layout is inferred from the device code,
    /// which reads the reply payload from offset 4: sync 0xAA, function, payload length (UInt16,
    /// little-endian), payload, CRC-16 (Modbus polynom, low byte first) over all bytes before it.
    /// The slave answers with the same layout and the same function; a request it cannot carry out
    /// gets no answer. Payload fields keep the BinaryBuffer default order, as the device writes them.
    /// </summary>
    public class TagMaster : Protocol
    {
        public const byte TAG_SYNC = 0xAA;
        private const int TAG_HEADER = 4;

        private readonly byte[] RcvBuff = new byte[1024];
        private int RcvPos;
        private byte Comm_Fnc;
        private readonly ManualResetEvent Comm_Done = new ManualResetEvent(false);

        public TagMaster()
        {
            ProtocolType = Protocol_Types.Tag;
            Read_Data = new BinaryBuffer();
        }

        /// <summary>
        /// Last reply without its CRC: the 4-byte header, then the payload.
        /// </summary>
        public BinaryBuffer Read_Data { get; private set; }

        private void Handler_TagParser(byte BB)
        {
            // Bytes before the sync byte are dropped.
            if (RcvPos == 0 && BB != TAG_SYNC) return;
            RcvBuff[RcvPos++] = BB;
            if (RcvPos < TAG_HEADER) return;
            int FrameLen = TAG_HEADER + (RcvBuff[2] | (RcvBuff[3] << 8)) + 2;
            if (FrameLen > RcvBuff.Length)
            {
                OnLog(FileLog_Levels.Error, string.Format("[TAGM] Parser Error Len={0}\n", FrameLen));
                RcvPos = 0;
                return;
            }
            if (RcvPos < FrameLen) return;
            RcvPos = 0;
            ushort CRCc = ModbusUtility.CalculateCrc(RcvBuff, 0, FrameLen - 2);
            ushort CRCr = (ushort)(RcvBuff[FrameLen - 2] + 256 * RcvBuff[FrameLen - 1]);
            if (CRCc != CRCr)
            {
                OnLog(FileLog_Levels.Error, string.Format("[TAGM] Parser Error CRC, CRCc={0:X4}, CRCr={1:X4}\n", CRCc, CRCr));
                return;
            }
            if (RcvBuff[1] != Comm_Fnc) return;
            byte[] Frame = new byte[FrameLen - 2];
            Array.Copy(RcvBuff, Frame, Frame.Length);
            Read_Data = new BinaryBuffer(Frame);
            Statistics.Rcv++;
            Comm_Done.Set();
        }

        /// <summary>
        /// Sends one request and waits up to CommTimeout for its reply, which is then in Read_Data.
        /// </summary>
        /// <returns>Error flag: no line or no reply within CommTimeout</returns>
        public bool CommData(Tag_Functions Fnc, BinaryBuffer Payload)
        {
            byte[] Data = Payload == null ? new byte[0] : Payload.GetRAW();
            byte[] Frame = new byte[TAG_HEADER + Data.Length + 2];
            Frame[0] = TAG_SYNC;
            Frame[1] = (byte)Fnc;
            Frame[2] = (byte)(Data.Length % 256);
            Frame[3] = (byte)(Data.Length / 256);
            Array.Copy(Data, 0, Frame, TAG_HEADER, Data.Length);
            ushort Crc = ModbusUtility.CalculateCrc(Frame, 0, Frame.Length - 2);
            Frame[Frame.Length - 2] = (byte)(Crc % 256);
            Frame[Frame.Length - 1] = (byte)(Crc / 256);

            if (LConn == null || !LConn.ConnectionIsOpen())
            {
                OnLog(FileLog_Levels.Error, "[TAGM] CommData LCommIsClosed ...\n");
                return true;
            }
            Comm_Fnc = (byte)Fnc;
            RcvPos = 0;
            Comm_Done.Reset();
            OnLog(FileLog_Levels.Debug, string.Format("[TAGM] Snd: Fnc={0} Len={1}\n", Fnc, Data.Length));
            LConn.Send(Frame);
            Statistics.Snd++;
            if (!Comm_Done.WaitOne(CommTimeout))
            {
                OnLog(FileLog_Levels.Error, string.Format("[TAGM] CommData Timeout Fnc={0}\n", Fnc));
                return true;
            }
            return false;
        }

        public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
        {
            BurstCount = BurstCnt;
            BurstDelay = BurstDly;
            BurstByte = BurstBte;
            CommTimeout = CommTout;
            RetryCount = Retry;
        }

        public override bool ProtStart()
        {
            bool Res = true;
            OnLog(FileLog_Levels.Debug, "[TAGM] ProtStart\n");
            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_TagParser;
                LConn.Event_RX_Byte += Handler_TagParser;
                Res = false;
            }
            OnProtActive(!Res);
            return Res;
        }

        public override bool ProtStop()
        {
            bool Res = true;
            OnLog(FileLog_Levels.Debug, "[TAGM] ProtStop\n");
            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_TagParser;
                Res = false;
            }
            OnProtActive(false);
            return Res;
        }

        public override void Dispose()
        {
            ProtStop();
        }
    }
}
