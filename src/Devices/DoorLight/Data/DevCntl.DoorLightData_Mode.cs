/*
 * Holds the device's mode register as its raw 16-bit value, exposes it as DL_Register_Mode, and
 * gives text for display.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.DoorLight.Data
{
    //Datová grupa pro Mode

    public class DoorLightData_Mode : DeviceDataGroup
    {
        public ushort RAW { get; set; }
        public DL_Register_Mode Value
        {
            get { return (DL_Register_Mode)RAW; }
        }

        public override string ToString()
        {
            string DS;

            if (GroupState == DeviceDataGroupStates.NotReaded)
            {
                DS = "NotReaded ...";

            }
            else
            {
                // Named modes get fixed text, and a RAW with no matching case prints as its
                // number; an unread group prints "NotReaded ..." whatever RAW holds.
                switch (Value)
                {
                    case DL_Register_Mode.Manual: DS = "Manual"; break;
                    case DL_Register_Mode.AutoOff: DS = "Auto Off"; break;
                    case DL_Register_Mode.AutoFull: DS = "Auto Full (PIR)"; break;
                    default: DS = RAW.ToString(); break;
                }

            }
            return DS;
        }
    }
}
