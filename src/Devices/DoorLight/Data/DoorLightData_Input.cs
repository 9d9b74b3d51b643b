using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.DoorLight.Data
{
    // Vypinace UVC-LED svetel pro privolavaci kneflik - cteni RAW-poctu impulsu z IRC/PIR
    // Pouzito jmeno Input misto Counter, protoze se jedna o primocary vstup

    public class DoorLightData_Input : DeviceDataGroup
    {
        /// <summary>
        /// Raw 16-bit register value for one input channel, as read by Monitor_Read.
        /// </summary>
        public ushort RAW { get; set; }

        // Konstruktor
        public DoorLightData_Input()
        {
        }
    }
}

namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES


    public delegate void Delegate_DLdata_Input(int Channel, DoorLightData_Input Input);
    #endregion DELEGATES
}
