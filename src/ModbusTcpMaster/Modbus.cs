/*
 * Builds Modbus ASCII request frames as text and turns received ASCII frames back into bytes. A
 * frame is a colon, then each field byte as two uppercase hex digits, then an LRC check byte, then
 * CRLF. The LRC is the two's complement of the sum of the field bytes. Convert2Binary decodes a
 * received buffer only when it starts with a colon.
 */
using System.Text;
using MiscLib.Encoding;


namespace CommunicLib.ModbusTcpMaster
    {
    class Modbus
        {
        //==============================================================================================
        public static string MakePacket03(byte SlaveAddr, ushort RegStart, ushort RegCount)
            {
            int SumChecksum = 0;

            string Retc = ":";
            byte byHl;
            // Each field is appended as hex and added to the running sum in the same step, so the
            // sum covers exactly the bytes written. 16-bit values go high byte first.
            byHl = SlaveAddr; Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)ModbusFunctions.ReadHoldingRegister; Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegStart / 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegStart % 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegCount / 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegCount % 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            // Negating the sum and keeping the low byte gives the LRC. A sum of 0x0E becomes -14,
            // whose low byte is 0xF2, so the field bytes plus the LRC add up to zero mod 256.
            SumChecksum = ~SumChecksum;
            SumChecksum++;
            Retc += ((byte)SumChecksum).ToString("X2");
            Retc += "\r\n";

            return Retc;
            }

        //==============================================================================================
        internal static string MakePacket10(byte SlaveAddr, ushort RegStart, ushort RegCount, byte[] Data)
            {
            int SumChecksum = 0;

            string Retc = ":";
            byte byHl;
            byHl = SlaveAddr; Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)ModbusFunctions.WriteMultipleRegister; Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegStart / 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegStart % 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegCount / 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            byHl = (byte)(RegCount % 256); Retc += byHl.ToString("X2"); SumChecksum += byHl;
            // The byte-count field is Data.Length cast to a byte, and it is not checked against
            // RegCount.
            byHl = (byte)Data.Length; Retc += byHl.ToString("X2"); SumChecksum += byHl;
            foreach (var item in Data) { Retc += item.ToString("X2"); SumChecksum += item; }
            SumChecksum = ~SumChecksum;
            SumChecksum++;
            Retc += ((byte)SumChecksum).ToString("X2");
            Retc += "\r\n";

            return Retc;
            }

        //==============================================================================================
        public static byte[] Convert2Binary(byte[] RcvData)
            {
            byte[] Result = null;

            string asciiString = Encoding.UTF8.GetString(RcvData);
            // An empty RcvData throws here, and any other first byte leaves the result null. The
            // whole decoded text, colon included, is passed to HexEncoding.ToBytes.
            if (RcvData[0] == ':')
                {
                Result = HexEncoding.ToBytes(asciiString);
                }

            return Result;
            }


        //==============================================================================================
        //==============================================================================================
        }
    }
