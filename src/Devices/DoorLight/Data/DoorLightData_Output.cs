/*
 * Holds one output channel's raw 16-bit register and declares the delegate that carries it with
 * its channel index.
 */
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.DoorLight.Data
{
    // Vypinace UVC-LED svetel pro privolavaci kneflik - cteni velikostiRAW-poctu impulsu z IRC/PIR

    public class DoorLightData_Output : DeviceDataGroup
    {
        public ushort RAW { get; set; }
        /// <summary>
        /// Value is its own settable property, not computed from RAW; the device's Monitor_Read
        /// assigns only RAW.
        /// </summary>
        public DL_Register_Output Value { get; set; }

        // Konstruktor
        public DoorLightData_Output()
        {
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
                // Only a group that has been read falls through to the base text.
                DS = base.ToString();
            }

            return DS;
        }
    }
}

namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES
    public delegate void Delegate_DLdata_Output(int Channel, DoorLightData_Output Output);

    #endregion DELEGATES
}
