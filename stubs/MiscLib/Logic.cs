// Signatures only, gathered from the callers in src/. Every body must do the real work its callers need; a body that only returns a default is not done.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib
{
    public static class TonePlayer                       // beeps (Voltcraft, EVRIVIK2770 monitor)
    {
        public static void PlayTone(int frequencyHz, int durationMs) { }
        public static void PlayToneOn() { }
        public static void PlayToneOff() { }
    }
}
namespace MiscLib.DateTimeExtensions
{
    public class GeoCoordinate                            // only GoodweET_Device; never constructed in src
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public static (double Altitude, double Azimuth) GetSunPosition(DateTime utc, GeoCoordinate where) { return (0, 0); }
    }
}
namespace MiscLib.Conversion
{
    public abstract class EndianBitConverter
    {
        public static EndianBitConverter Big { get; } = null;
        public static EndianBitConverter Little { get; } = null;
        public abstract bool IsLittleEndian { get; }
    }
}
namespace MiscLib.BinaryBuffer
{
    using MiscLib.Conversion;
    public class BinaryBuffer : IDisposable
    {
        public BinaryBuffer() { }
        public BinaryBuffer(long size) { }
        public BinaryBuffer(EndianBitConverter converter) { }
        public BinaryBuffer(long size, EndianBitConverter converter) { }
        public BinaryBuffer(byte[] raw) { }
        public BinaryBuffer(byte[] raw, EndianBitConverter converter) { }
        public long Size { get; set; }
        public EndianBitConverter Converter { get; set; }
        public void Clear() { }
        public void Dispose() { }
        public override string ToString() { return ""; }
        public byte[] GetRAW() { return null; }
        public byte[] ToArray() { return null; }
        public void SetRAW(byte[] data) { }
        public void SetRAW(byte[] data, int length) { }
        public byte[] GetBlock(long index, int count) { return null; }
        public void SetBlock(long index, byte[] data) { }
        public string GetString(long index, int length) { return null; }
        public bool GetBit(long bitIndex) { return false; }
        public byte GetByte(long index) { return 0; }
        public sbyte GetSByte(long index) { return 0; }
        public char GetChar(long index) { return ' '; }
        public short GetInt16(long index, EndianBitConverter c = null) { return 0; }
        public ushort GetUInt16(long index, EndianBitConverter c = null) { return 0; }
        public int GetInt32(long index, EndianBitConverter c = null) { return 0; }
        public uint GetUInt32(long index, EndianBitConverter c = null) { return 0; }
        public uint GetUInt24(long index, EndianBitConverter c = null) { return 0; }
        public ulong GetUInt64(long index, EndianBitConverter c = null) { return 0; }
        public float GetSingle(long index, EndianBitConverter c = null) { return 0; }
        public float GetSingle2(long index) { return 0; }
        public double GetDouble(long index, EndianBitConverter c = null) { return 0; }
        public void SetByte(long index, byte value) { }
        public void SetSByte(long index, sbyte value) { }
        public void SetInt16(long index, short value, EndianBitConverter c = null) { }
        public void SetInt16(long index, object value) { }
        public void SetUInt16(long index, ushort value, EndianBitConverter c = null) { }
        public void SetInt32(long index, int value, EndianBitConverter c = null) { }
        public void SetInt32(long index, object value) { }
        public void SetUInt32(long index, uint value, EndianBitConverter c = null) { }
        public void SetUInt64(long index, ulong value, EndianBitConverter c = null) { }
        public void SetSingle(long index, float value, EndianBitConverter c = null) { }
        public void SetSingle(long index, object value) { }
    }
    public static class ByteArrayConvert
    {
        public static string ByteArrayToHexString(byte[] data) { return null; }
        public static byte[] HexStringToByteArray(string hex) { return null; }
    }
}
namespace MiscLib.Encoding
{
    public static class HexEncoding
    {
        public static string ToString(byte[] data) { return null; }
        public static string ToString(byte[] data, bool separate) { return null; }
        public static string ToString(byte[] data, int offset, int count) { return null; }
        public static string ToString(byte[] data, int offset, int count, bool separate) { return null; }
        public static byte[] ToBytes(string hex) { return null; }
        public static ulong ToUint64(string hex) { return 0; }
    }
}
namespace MiscLib.Calendars
{
    public static class NSF2K
    {
        public static DateTime NSF2K2DateTime(double seconds) { return DateTime.MinValue; }
        public static uint DateTime2NSF2K(DateTime dt) { return 0; }
        public static string TimeSpan2String(TimeSpan ts, bool signed = false) { return null; }
    }
    public static class Sunriset
    {
        public static int SunriseSunset(int year, int month, int day, double lat, double lon, out double rise, out double set) { rise = set = 0; return 0; }
    }
}
namespace MiscLib.FileLogs
{
    public enum FileLog_Levels
    {
        Off = 0, None = 0,
        Emgc = 1, Fatal = 1, Critical = 1, Critcal = 1, Alarm = 1,
        Error = 2, Err = 2, ERR = 2, ERROR = 2, Error_Base = 2, High = 2,
        Error_Full = 3, MediumHigh = 3,
        Warning = 4, Warn = 4, Wrn = 4, WARNING = 4,
        Notice = 5, Message = 5, MESSAGE = 5, Event = 5, Message_AB = 5, Message_ABC = 5, Action_ABCD = 5, Minimal = 5,
        Info = 6, INFO = 6, Information = 6, Inf1 = 6, Info_Base = 6, Main = 6, Normal = 6, Medium = 6, L1 = 6, Init = 6, Cmd = 6,
        Info_Full = 7, Low = 7, L2 = 7, Device = 7, Devic2 = 7, Devic3 = 7,
        Detail = 8, Prot = 8, Protocol = 8, Prg = 8, Misc = 8, Diag = 8, Test = 8, Log = 8, L3 = 8,
        Data = 9, RawData = 9,
        SendData = 10,
        ReceiveData = 11,
        Debug = 12, DEBUG = 12, Deb = 12, Debug1 = 12, Normal_Debug = 12, Devel = 12, Verb = 12, Verbonse = 12, L4 = 12,
        Debug2 = 13, Debug3 = 13, Debug4 = 13, DetailDebug = 13, Dump = 13,
        Trace = 14, Maximal = 14, Full = 14, FULL = 14, FullDebug = 14,
    }
    public delegate void Delegate_FLog_ColorLog(Color color, string text);
    public delegate void Delegate_Flog_Message(FileLogMessage message);
    public interface IColorLog { }
    public interface ILog { }
    [Serializable] public class FileLogMessage { public DateTime DTS; public FileLog_Levels Level; public string Text; }
    public class FileLog { public event Delegate_Flog_Message Event_Message; }
}
namespace MiscLib.Terminal { public delegate void Delegate_TerminalMessage(Color color, string text); }
namespace MiscLib.PrivateRAM { public class RamPrivater { public long SizeGet() { return 0; } } }
namespace MiscLib.Misc
{
    public static class Misc { public static string Bytes2String(long bytes) { return null; } }
    public static class MiscNetwork { public static System.Net.IPEndPoint CreateIPEndPoint(string hostColonPort) { return null; } }
    public static class SHTxx { public static double CalcDewpoint(float temperatureC, float relHumidity) { return 0; } }
}
namespace MiscLib.Utils { public static class Utils { public static int DropDownWidth(ComboBox combo) { return 0; } } }
namespace MiscLib.Email
{
    public delegate void Delegate_SendCompleted(AsyncCompletedEventArgs e);
    public class BigEmailEngine : IDisposable
    {
        public event Delegate_SendCompleted Event_SendCompleted;
        public void Send(System.Net.Mail.MailMessage message) { }
        public void Dispose() { }
    }
}
