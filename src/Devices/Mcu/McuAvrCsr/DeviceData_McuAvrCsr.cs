/*
 * Decodes a reset-status value, RawSR, into five flags held in its low five bits and turns it into
 * display text. ToString gives "All OK" for zero, gives the hex value followed by the name of each
 * set flag otherwise, and gives "???" until the group state is Readed.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuAvrCsr
{
    [Serializable]
    public class DeviceData_McuAvrCsr : McuCsr.DeviceData_McuCsr
    {
        internal bool JTRF => (RawSR & 0b10000) > 0;
        internal bool WDRF => (RawSR & 0b01000) > 0;
        internal bool BORF => (RawSR & 0b00100) > 0;
        internal bool EXTRF => (RawSR & 0b00010) > 0;
        internal bool PORF => (RawSR & 0b00001) > 0;

        public override string ToString()
        {
            string ret = String.Empty;
            if (GroupState == DeviceDataGroupStates.Readed)
            {
                if (RawSR == 0) ret = "All OK";
                else
                {
                    // For example, RawSR 0x0A (0b01010) sets WDRF and EXTRF, so the text becomes
                    // "[0A] WDR EXTR".
                    ret = String.Format("[{0:X2}]", RawSR);
                    if (JTRF) ret += " JTR";
                    if (WDRF) ret += " WDR";
                    if (BORF) ret += " BOR";
                    if (EXTRF) ret += " EXTR";
                    if (PORF) ret += " POR";
                }
            }
            else
            {
                ret = "???";
            }

            return ret;
        }
    }
}
