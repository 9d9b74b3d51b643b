/*
 * Turns Intel HEX text into a flat binary image. The file-name and Stream overloads only open and
 * close what they wrap around the StreamReader overload, which does the parsing; a file that
 * cannot be opened gives null. Records are read up to an end-of-file record (type 1) or the end of
 * input. Data bytes land at segment plus offset, gaps are filled with 0xFF, and the image is
 * padded with 0xFF to a multiple of 128 bytes.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace CommunicLib.Miscellaneous
{
    public static class HexToBin
    {

        public static byte[] ConvertFrom(string FileName)
        {
            FileStream hexStream;
            try
            {
                // Any failure to open is reported as a null result; errors while parsing still
                // throw.
                hexStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch { return null;  }
            try
            {
                return ConvertFrom(hexStream);
            }
            finally
            {
                try { hexStream.Close(); }
                catch { }
                hexStream = null;
            }
        }

        public static byte[] ConvertFrom(Stream stream)
        {
            StreamReader reader = new StreamReader(stream);
            try
            {
                return ConvertFrom(reader);
            }
            finally
            {                
                try { reader.Close(); }
                catch { }
                reader = null;
            }
        }


        public static byte[] ConvertFrom(StreamReader reader)
        {
            MemoryStream binStream = new MemoryStream();
            string line = string.Empty;
            int byteCount = 0;
            int offset = 0;
            int recType = 0;
            int segment = 0;
            int crc = 0;
            int crcc = 0;

            try
            {
                // Lines not starting with ':' are skipped, and input with no records yields an
                // empty array.
                while (recType != 1 && line != null)
                {
                    line = reader.ReadLine();
                    if (line != null && line.Length > 0 && line[0] == ':')
                    {
                        byteCount = Convert.ToInt32(line.Substring(1, 2), 16);
                        offset = Convert.ToInt32(line.Substring(3, 4), 16);
                        recType = Convert.ToInt32(line.Substring(7, 2), 16);
                        crcc = 0;
                        // Sums the count, both address bytes, the type and every data byte, then
                        // takes the two's complement of the low byte; for :0300300002337A1E the
                        // sum is 0xE2, and 256 - 0xE2 gives 0x1E, matching the stored checksum.
                        for (int i = 0; i < (4 + byteCount); i++) crcc += Convert.ToInt32(line.Substring(1 + 2 * i, 2), 16);
                        crcc = ((256 - (crcc & 0xFF)) & 0xFF);
                        crc = Convert.ToInt32(line.Substring(1 + 2 * (4 + byteCount), 2), 16);
                        if (crc != crcc) throw (new ArgumentException(string.Format("CRC: {0}   CRCc: {1}",crc,crcc)));
                        switch (recType)
                        {
                            case 0:
                                // Gaps are filled with 0xFF before data is written; the stream
                                // always reaches at least the record's last data byte.
                                if (binStream.Length < (segment + offset + byteCount))
                                {
                                    binStream.Position = binStream.Length;
                                    while (binStream.Length < (segment + offset + byteCount)) binStream.WriteByte(0xFF);
                                }
                                for (int i = 0; i < byteCount; i++)
                                {
                                    // Bytes are placed by absolute position, so a later record may
                                    // overwrite bytes written by an earlier one.
                                    binStream.Position = segment + offset + i;
                                    binStream.WriteByte(Convert.ToByte(line.Substring(9 + 2 * i, 2), 16));
                                }
                                break;
                            case 2:
                                // Type 2 data is shifted left by 4, so 1000 gives 0x10000 and a
                                // later data record at offset 0x0010 lands at byte 65552; other
                                // record types are only checked, then ignored.
                                segment = Convert.ToInt32(line.Substring(9, 4), 16);
                                segment <<= 4;
                                break;
                        }
                    }
                }

                binStream.Position = binStream.Length;
                // A 200-byte image is padded to 256 bytes, and an image whose length is already a
                // multiple of 128 is left unchanged.
                while ((binStream.Length % 128) != 0)
                {
                    binStream.WriteByte(0xFF);
                }
                return binStream.ToArray();
            }
            catch (Exception ex)
            {
                // Malformed hex digits, lines too short for their byte count and checksum
                // mismatches all end up here, with the original exception kept as the inner one.
                throw (new InvalidOperationException("Error converting software from HEX to BIN!", ex));
            }
        }
    }
}
