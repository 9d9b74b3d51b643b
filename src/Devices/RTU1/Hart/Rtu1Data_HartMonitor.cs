using System;

using CommunicLib.Devices.Data;

namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    /// Данные наличия платы HART
    /// </summary>
    [Serializable]
    public class Rtu1Data_HartMonitor : DeviceDataGroup
    {
        /// <summary>
        /// Признак наличия платы
        /// </summary>
        public short Installed { get; set; }

        /// <summary>
        /// Признак наличия связи с платой
        /// </summary>
        public short CommOK { get; set; }


        /// <summary>
        /// Both flags are printed as raw short values, e.g. "Instaled=1 CommOK=0".
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                ("Instaled={0} CommOK={1}"),
                Installed,
                CommOK);
        }
    }
}
