/*
 * Holds two 16-bit HART monitor status values, Installed and CommOK, as a serializable data group,
 * and formats both for display.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Hart
{
    [Serializable]
    public class RtuData_HartMonitor : DeviceDataGroup
    {
        public short Installed { get; set; }
        public short CommOK { get; set; }

        public override string ToString()
        {
            return String.Format("Instaled={0} CommOK={1}",
                Installed, CommOK);
        }
    }
}
