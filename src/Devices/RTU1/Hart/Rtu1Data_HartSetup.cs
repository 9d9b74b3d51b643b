using System;

using CommunicLib.Devices.Data;
using CommunicLib.Devices.Modbus;
using CommunicLib.Devices.Modbus.Common;

namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    /// Структура параметров HART на RTU1
    /// </summary>
    [Serializable]
    public class Rtu1Data_HartSetup : DeviceDataGroup
    {
        /// <summary>
        /// Values are bit positions 0..5 within Terminal, not masks. The mask is 1 &lt;&lt; value,
        /// e.g. DataSend (2) gives 0x4, and TaskInf plus DataRcv gives 0x11.
        /// </summary>
        public enum TerminalBits
        {
            /// <summary>
            /// Разрешено вывод информационных сообщений
            /// </summary>
            TaskInf = 0,
            /// <summary>
            /// Разрешено вывод сообщений ошибок
            /// </summary>
            TaskErr = 1,
            /// <summary>
            /// Разрешено вывод запрашиваемых данных
            /// </summary>
            DataSend = 2,
            /// <summary>
            /// Разрешено вывод разобранных запрашиваемых данных
            /// </summary>
            DataParse = 3,
            /// <summary>
            /// Разрешено отображать считанные выводимые данные
            /// </summary>
            DataRcv = 4,
            /// <summary>
            /// Разрешено вывод расшифровки выводимых данных
            /// </summary>
            DataDecode = 5,
        }


        /// <summary>
        /// Параметры вывода информации в Terminal
        /// </summary>
        public ushort Terminal { get; set; }

        /// <summary>
        /// Режимы работы
        /// </summary>
        public Rtu1Data_HartSetup_Modes Mode { get; set; }

        /// <summary>
        /// Интервал обработки
        /// </summary>
        public ushort Interval { get; set; }


        /// <summary>
        /// Terminal is printed in hex without a prefix, e.g. 0x24 gives "Terminal=24". Interval is
        /// printed in decimal.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                ("Terminal={0:X}, Mode={1}, Interval={2}"),
                Terminal,
                    (Rtu1Data_HartSetup_Modes)Mode,
                Interval);
        }
    }
}
