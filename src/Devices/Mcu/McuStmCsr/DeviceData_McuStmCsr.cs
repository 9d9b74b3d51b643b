/*
 * Decodes an STM reset-status value into six flags held in its low six bits, and gives a text
 * summary and a display colour. Both results depend on the group state being Readed. Before that,
 * the text is "???" and the colour is gray.
 */
using System;
using System.Drawing;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuStmCsr
{
    [Serializable]
    public class DeviceData_McuStmCsr : McuCsr.DeviceData_McuCsr
    {
        internal bool LPWRF => (RawSR & 0b100000) > 0;
        internal bool WWDGF => (RawSR & 0b010000) > 0;
        internal bool IWDGF => (RawSR & 0b001000) > 0;
        internal bool SFTRF => (RawSR & 0b000100) > 0;
        internal bool PORF => (RawSR & 0b000010) > 0;
        internal bool PINF => (RawSR & 0b000001) > 0;

        public Color BackColor
        {
            get
            {
                Color ret = Color.Gray;
                switch (GroupState)
                {
                    case DeviceDataGroupStates.Readed:
                        // A value of zero gives the normal control colour, and any nonzero value
                        // gives red; for example, RawSR 0x06 is red.
                        ret = (RawSR > 0) ? Color.Red : SystemColors.Control;
                        break;
                }
                return ret;
            }
        }

        public override string ToString()
        {
            string ret = String.Empty;
            if (GroupState == DeviceDataGroupStates.Readed)
            {
                if (RawSR == 0) ret = "All OK";
                else
                {
                    // The text has no hex prefix and starts with a space; for example, 0x06
                    // (0b110) gives " SFT POR". If only bits above bit 5 are set, the result is an
                    // empty string.
                    if (LPWRF) ret += " LPWR";
                    if (WWDGF) ret += " WWDG";
                    if (IWDGF) ret += " IWDG";
                    if (SFTRF) ret += " SFT";
                    if (PORF) ret += " POR";
                    if (PINF) ret += " PIN";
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
