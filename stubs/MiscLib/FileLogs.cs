// Replacement for the maker's MiscLib (not available): log levels and the file log, only what CommunicLib uses.
using System;
using System.Drawing;
using System.IO;

namespace MiscLib.FileLogs
{
    /// <summary>
    /// Log level; a lower value is more important (Off lowest). A message passes when its level is at or below the
    /// LogLevel set. Names that mean the same share a value.
    /// </summary>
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

    /// <summary>Marks a class that raises coloured log lines (Event_ColorLog).</summary>
    public interface IColorLog { }

    /// <summary>Marks a class with a LogLevel.</summary>
    public interface ILog { }

    /// <summary>One logged line; serialisable, so a monitor server can send it to its clients.</summary>
    [Serializable]
    public class FileLogMessage
    {
        public DateTime DTS;
        public FileLog_Levels Level;
        public Color Color;
        public string Text;
    }

    /// <summary>
    /// Log of the host program: appends each line to the file (if a name is given) and raises Event_Message with it.
    /// </summary>
    public class FileLog
    {
        private readonly object Lock = new object();

        public FileLog(string fileName = null) { FileName = fileName; }

        public string FileName { get; set; }

        public event Delegate_Flog_Message Event_Message;

        public void Log(FileLog_Levels level, Color color, string text)
        {
            var message = new FileLogMessage { DTS = DateTime.Now, Level = level, Color = color, Text = text };
            if (FileName != null)
                lock (Lock)
                    File.AppendAllText(FileName, $"{message.DTS:yyyy-MM-dd HH:mm:ss.fff} {level} {text}");
            Event_Message?.Invoke(message);
        }
    }
}
